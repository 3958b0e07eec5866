/*
 * Each class wraps a native entity through the pointer its base constructor stores in m_pEntity.
 * Every accessor casts that pointer to its native struct type and forwards to a Module1 function,
 * so nothing is cached on the managed side and each call reads the native state as it is now.
 * Object-valued fields come as a group of three: an int getter, a has check and a Ptr getter that
 * wraps the returned native pointer in a new managed object with the owner flag set to false.
 * Double fields have only a getter and a has check and are returned by value. These classes expose
 * no setters and no creating constructors.
 */
using braletor.objectbufnet;
using braletor.gfc.entity;


public class NGfc2ParametricPileCapUnit : NGfc2PileCapUnit {
  /// <summary>
  /// The base constructor keeps pEntity. In the parameterless constructors of the other files,
  /// passing true for bOwner marks a wrapper that owns its native object.
  /// </summary>
  public unsafe NGfc2ParametricPileCapUnit (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  /// <summary>
  /// Returns the int the native call reports for Params, not the parameters themselves.
  /// getParamsPtr gives the object and hasParams tells whether the field is set.
  /// </summary>
  public unsafe int getParams() {
    return Module1.obm((Gfc2ParametricPileCapUnit*)(m_pEntity));
  }
  public unsafe bool hasParams() {
    return Module1.obn((Gfc2ParametricPileCapUnit*)(m_pEntity));
  }
  /// <summary>
  /// Each call builds a new NGfc2BuildParams around the pointer the native side returns. The owner
  /// flag is false, so the wrapper does not own that native object, and two calls give two wrappers
  /// over the same data.
  /// </summary>
  public unsafe NGfc2BuildParams getParamsPtr() {
    return new NGfc2BuildParams(Module1.obo((Gfc2ParametricPileCapUnit*)(m_pEntity)), false);
  }
  public unsafe int getParamData() {
    return Module1.obq((Gfc2ParametricPileCapUnit*)(m_pEntity));
  }
  public unsafe bool hasParamData() {
    return Module1.obr((Gfc2ParametricPileCapUnit*)(m_pEntity));
  }
  /// <summary>
  /// ParamData comes back as a non-owning NGfc2String wrapper. Pair it with hasParamData in the
  /// same way as Params.
  /// </summary>
  public unsafe NGfc2String getParamDataPtr() {
    return new NGfc2String(Module1.obs((Gfc2ParametricPileCapUnit*)(m_pEntity)), false);
  }
  public unsafe int getSectionPoly() {
    return Module1.obu((Gfc2ParametricPileCapUnit*)(m_pEntity));
  }
  public unsafe bool hasSectionPoly() {
    return Module1.obv((Gfc2ParametricPileCapUnit*)(m_pEntity));
  }
  /// <summary>
  /// The section polygon is wrapped as a non-owning NGfc2Polygon. A new wrapper is made on every
  /// call.
  /// </summary>
  public unsafe NGfc2Polygon getSectionPolyPtr() {
    return new NGfc2Polygon(Module1.obw((Gfc2ParametricPileCapUnit*)(m_pEntity)), false);
  }
}
public class NGfc2ParametricSection : NGfc2Section {
  public unsafe NGfc2ParametricSection (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getID() {
    return Module1.obz((Gfc2ParametricSection*)(m_pEntity));
  }
  public unsafe bool hasID() {
    return Module1.oca((Gfc2ParametricSection*)(m_pEntity));
  }
  public unsafe int getParams() {
    return Module1.occ((Gfc2ParametricSection*)(m_pEntity));
  }
  public unsafe bool hasParams() {
    return Module1.ocd((Gfc2ParametricSection*)(m_pEntity));
  }
  /// <summary>
  /// On this class Params is wrapped as an NGfc2String, unlike the NGfc2BuildParams that the other
  /// parametric classes here return.
  /// </summary>
  public unsafe NGfc2String getParamsPtr() {
    return new NGfc2String(Module1.oce((Gfc2ParametricSection*)(m_pEntity)), false);
  }
}
public class NGfc2ParametricStair : NGfc2Stair {
  public unsafe NGfc2ParametricStair (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getParams() {
    return Module1.och((Gfc2ParametricStair*)(m_pEntity));
  }
  public unsafe bool hasParams() {
    return Module1.oci((Gfc2ParametricStair*)(m_pEntity));
  }
  public unsafe NGfc2BuildParams getParamsPtr() {
    return new NGfc2BuildParams(Module1.ocj((Gfc2ParametricStair*)(m_pEntity)), false);
  }
  /// <summary>
  /// BottomElev follows the int, has and Ptr pattern, and its object is an NGfc2String.
  /// </summary>
  public unsafe int getBottomElev() {
    return Module1.ocl((Gfc2ParametricStair*)(m_pEntity));
  }
  public unsafe bool hasBottomElev() {
    return Module1.ocm((Gfc2ParametricStair*)(m_pEntity));
  }
  public unsafe NGfc2String getBottomElevPtr() {
    return new NGfc2String(Module1.ocn((Gfc2ParametricStair*)(m_pEntity)), false);
  }
}
public class NGfc2ParametricSwingWin : NGfc2SwingWin {
  public unsafe NGfc2ParametricSwingWin (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getParams() {
    return Module1.ocq((Gfc2ParametricSwingWin*)(m_pEntity));
  }
  public unsafe bool hasParams() {
    return Module1.ocr((Gfc2ParametricSwingWin*)(m_pEntity));
  }
  public unsafe NGfc2BuildParams getParamsPtr() {
    return new NGfc2BuildParams(Module1.ocs((Gfc2ParametricSwingWin*)(m_pEntity)), false);
  }
  /// <summary>
  /// AboveFloorHeight is a double returned by value, so there is no Ptr getter. Check
  /// hasAboveFloorHeight first, because what comes back for an unset field is up to the native
  /// side.
  /// </summary>
  public unsafe double getAboveFloorHeight() {
    return Module1.ocu((Gfc2ParametricSwingWin*)(m_pEntity));
  }
  public unsafe bool hasAboveFloorHeight() {
    return Module1.ocv((Gfc2ParametricSwingWin*)(m_pEntity));
  }
}
public class NGfc2ParametricTrench : NGfc2Trench {
  public unsafe NGfc2ParametricTrench (void* pEntity, bool bOwner) : base(pEntity, bOwner) {}
  public unsafe int getParams() {
    return Module1.ocy((Gfc2ParametricTrench*)(m_pEntity));
  }
  public unsafe bool hasParams() {
    return Module1.ocz((Gfc2ParametricTrench*)(m_pEntity));
  }
  public unsafe NGfc2BuildParams getParamsPtr() {
    return new NGfc2BuildParams(Module1.oda((Gfc2ParametricTrench*)(m_pEntity)), false);
  }
  public unsafe int getBottomElev() {
    return Module1.odc((Gfc2ParametricTrench*)(m_pEntity));
  }
  public unsafe bool hasBottomElev() {
    return Module1.odd((Gfc2ParametricTrench*)(m_pEntity));
  }
  public unsafe NGfc2String getBottomElevPtr() {
    return new NGfc2String(Module1.ode((Gfc2ParametricTrench*)(m_pEntity)), false);
  }
  /// <summary>
  /// AxisOffset is a double returned by value in the same way as AboveFloorHeight on the swing
  /// window class, and it has no Ptr getter.
  /// </summary>
  public unsafe double getAxisOffset() {
    return Module1.odg((Gfc2ParametricTrench*)(m_pEntity));
  }
  public unsafe bool hasAxisOffset() {
    return Module1.odh((Gfc2ParametricTrench*)(m_pEntity));
  }
}
