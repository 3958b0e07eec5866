/*
 * Wraps several native entities over the pointer in m_pEntity, with each accessor forwarding to a
 * Module1 function. Vector and interval fields come as get, has and Ptr groups, where the Ptr
 * getter wraps the native object without owning it. Double and bool fields are returned by value
 * with only a has check. NGfc2PlaneCoef derives from Entity rather than from NGfc2Entity, as the
 * other classes here do.
 */
using braletor.objectbufnet;


public class NGfc2Plane : NGfc2Surface {
  public unsafe NGfc2Plane (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getPos() {
    return Module1.oko((Gfc2Plane*)(m_pEntity));
  }
  public unsafe bool hasPos() {
    return Module1.okp((Gfc2Plane*)(m_pEntity));
  }
  /// <summary>
  /// Pos, DirU and DirV each come back as an NGfc2Vector3d wrapper. Each call builds a new wrapper
  /// object over the native data.
  /// </summary>
  public unsafe NGfc2Vector3d getPosPtr() {
    return new NGfc2Vector3d(Module1.okq((Gfc2Plane*)(m_pEntity)), false);
  }
  public unsafe int getDirU() {
    return Module1.oks((Gfc2Plane*)(m_pEntity));
  }
  public unsafe bool hasDirU() {
    return Module1.okt((Gfc2Plane*)(m_pEntity));
  }
  public unsafe NGfc2Vector3d getDirUPtr() {
    return new NGfc2Vector3d(Module1.oku((Gfc2Plane*)(m_pEntity)), false);
  }
  public unsafe int getDirV() {
    return Module1.okw((Gfc2Plane*)(m_pEntity));
  }
  public unsafe bool hasDirV() {
    return Module1.okx((Gfc2Plane*)(m_pEntity));
  }
  public unsafe NGfc2Vector3d getDirVPtr() {
    return new NGfc2Vector3d(Module1.oky((Gfc2Plane*)(m_pEntity)), false);
  }
  public unsafe int getRangeU() {
    return Module1.ola((Gfc2Plane*)(m_pEntity));
  }
  public unsafe bool hasRangeU() {
    return Module1.olb((Gfc2Plane*)(m_pEntity));
  }
  /// <summary>
  /// RangeU and RangeV are wrapped as non-owning NGfc2Intervald objects.
  /// </summary>
  public unsafe NGfc2Intervald getRangeUPtr() {
    return new NGfc2Intervald(Module1.olc((Gfc2Plane*)(m_pEntity)), false);
  }
  public unsafe int getRangeV() {
    return Module1.ole((Gfc2Plane*)(m_pEntity));
  }
  public unsafe bool hasRangeV() {
    return Module1.olf((Gfc2Plane*)(m_pEntity));
  }
  public unsafe NGfc2Intervald getRangeVPtr() {
    return new NGfc2Intervald(Module1.olg((Gfc2Plane*)(m_pEntity)), false);
  }
}
public class NGfc2PlaneCoef : Entity {
  public unsafe NGfc2PlaneCoef (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  /// <summary>
  /// A, B, C and D are four doubles returned by value, each paired with its own has check.
  /// </summary>
  public unsafe double getA() {
    return Module1.olj((Gfc2PlaneCoef*)(m_pEntity));
  }
  public unsafe bool hasA() {
    return Module1.olk((Gfc2PlaneCoef*)(m_pEntity));
  }
  public unsafe double getB() {
    return Module1.olm((Gfc2PlaneCoef*)(m_pEntity));
  }
  public unsafe bool hasB() {
    return Module1.oln((Gfc2PlaneCoef*)(m_pEntity));
  }
  public unsafe double getC() {
    return Module1.olp((Gfc2PlaneCoef*)(m_pEntity));
  }
  public unsafe bool hasC() {
    return Module1.olq((Gfc2PlaneCoef*)(m_pEntity));
  }
  public unsafe double getD() {
    return Module1.ols((Gfc2PlaneCoef*)(m_pEntity));
  }
  public unsafe bool hasD() {
    return Module1.olt((Gfc2PlaneCoef*)(m_pEntity));
  }
}
public class NGfc2PointAlcove : NGfc2Alcove {
  public unsafe NGfc2PointAlcove (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getSection() {
    return Module1.oms((Gfc2PointAlcove*)(m_pEntity));
  }
  public unsafe bool hasSection() {
    return Module1.omt((Gfc2PointAlcove*)(m_pEntity));
  }
  public unsafe NGfc2Section getSectionPtr() {
    return new NGfc2Section(Module1.omu((Gfc2PointAlcove*)(m_pEntity)), false);
  }
  public unsafe double getDepth() {
    return Module1.omw((Gfc2PointAlcove*)(m_pEntity));
  }
  public unsafe bool hasDepth() {
    return Module1.omx((Gfc2PointAlcove*)(m_pEntity));
  }
  public unsafe double getAboveFloorHeight() {
    return Module1.omz((Gfc2PointAlcove*)(m_pEntity));
  }
  public unsafe bool hasAboveFloorHeight() {
    return Module1.ona((Gfc2PointAlcove*)(m_pEntity));
  }
  /// <summary>
  /// AlcoveLocation is returned as a bool by value. A false result alone does not show whether the
  /// field was set, so use hasAlcoveLocation for that.
  /// </summary>
  public unsafe bool getAlcoveLocation() {
    return Module1.onc((Gfc2PointAlcove*)(m_pEntity));
  }
  public unsafe bool hasAlcoveLocation() {
    return Module1.ond((Gfc2PointAlcove*)(m_pEntity));
  }
}
public class NGfc2PointAloneBeamFinish : NGfc2AloneBeamFinish {
  public unsafe NGfc2PointAloneBeamFinish (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  /// <summary>
  /// Thickness is the only field this class adds, returned as a double by value.
  /// </summary>
  public unsafe double getThickness() {
    return Module1.ong((Gfc2PointAloneBeamFinish*)(m_pEntity));
  }
  public unsafe bool hasThickness() {
    return Module1.onh((Gfc2PointAloneBeamFinish*)(m_pEntity));
  }
}
public class NGfc2PointAngleAssitAxis : NGfc2AssitAxis {
  public unsafe NGfc2PointAngleAssitAxis (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getRefPoint() {
    return Module1.onk((Gfc2PointAngleAssitAxis*)(m_pEntity));
  }
  public unsafe bool hasRefPoint() {
    return Module1.onl((Gfc2PointAngleAssitAxis*)(m_pEntity));
  }
  /// <summary>
  /// RefPoint is wrapped as a two-component NGfc2Vector2d, unlike the NGfc2Vector3d fields of
  /// NGfc2Plane.
  /// </summary>
  public unsafe NGfc2Vector2d getRefPointPtr() {
    return new NGfc2Vector2d(Module1.onm((Gfc2PointAngleAssitAxis*)(m_pEntity)), false);
  }
  /// <summary>
  /// Angle is a double returned by value, with hasAngle telling whether it is set.
  /// </summary>
  public unsafe double getAngle() {
    return Module1.ono((Gfc2PointAngleAssitAxis*)(m_pEntity));
  }
  public unsafe bool hasAngle() {
    return Module1.onp((Gfc2PointAngleAssitAxis*)(m_pEntity));
  }
}
