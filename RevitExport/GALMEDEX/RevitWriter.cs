/*
 * Writes entities to one output file through a single static writer and hands back each entity's
 * index for use in later references. Open resets the ID counter and string cache, then writes the
 * base coordinate system. WriteString and WriteElev share repeated text, and WriteEntity numbers
 * model objects. Close ends the file. xyz must be set before any method that adds it to points or
 * heights.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

using Revit2GFCModel;
using RevitGeometryUtil;

namespace RevitExport.GALMEDEX
{
     static class RevitWriter
    {

        /// <summary>
        /// Offset added to every written point and, through WriteElev, to every height.
        /// </summary>
        public static XYZ xyz = null;
		/// <summary>
		/// Maps each string written to its index, so repeated text is written once; it is cleared
		/// on every successful Open.
		/// </summary>
		static private Dictionary<string, int> dicString2Index = new Dictionary<string, int>();
		/// <summary>
		/// Next ID to stamp on an NGfc2Object; it restarts at 0 on Open.
		/// </summary>
		static int IdConunter = 0;
		static braletor.objectbufnet.Writer g_Writer = new braletor.objectbufnet.Writer();
		/// <summary>
		/// Index of the base coordinate system; it stays -1 until an Open succeeds.
		/// </summary>
		static int g_Coordinate = -1;

		static public int WriteString(string strValue)
        {
			if (dicString2Index.ContainsKey(strValue)) return dicString2Index[strValue];
            NGfc2String str = new NGfc2String();
            str.setValue(strValue);
			int Id = g_Writer.writeEntity(str);
			dicString2Index.Add(strValue, Id);
			return Id;
		}
		/// <summary>
		/// xyz.Z is in feet and is scaled by 0.3048 to meters. An offset of 1.2 gives
		/// "Floor_Bottom_Elevation+1.200", -0.35 gives "Floor_Bottom_Elevation-0.350", and anything
		/// within 1e-6 of 0 gives the bare prefix. The "f3" format follows the current culture.
		/// </summary>
		static public int WriteElev(double offset)
		{
			offset += xyz.Z * 0.3048;
			string sSign = offset > 0 ? "+" : "";
			string sElev1 = (RevitPublicFun.IsAlmostEqual(offset, 0d)) ? "" : sSign + offset.ToString("f3");
			return WriteString("Floor_Bottom_Elevation" + sElev1);
		}
		static public int GetCoordinate3d() { return g_Coordinate; }
		/// <summary>
		/// Writes the three unit axes and the origin first, so the coordinate entity can store
		/// their indices.
		/// </summary>
		static private int WriteCoordinate3d()
		{			
			NGfc2Coordinates3d nGfc2Coordinates = new NGfc2Coordinates3d();
			NGfc2Vector3d xUnit = new NGfc2Vector3d();
			xUnit.setX(1);xUnit.setY(0);xUnit.setZ(0);
			nGfc2Coordinates.setX(g_Writer.writeEntity(xUnit));
			NGfc2Vector3d yUnit = new NGfc2Vector3d();
			yUnit.setX(0); yUnit.setY(1); yUnit.setZ(0);
			nGfc2Coordinates.setY(g_Writer.writeEntity(yUnit));
			NGfc2Vector3d zUnit = new NGfc2Vector3d();
			zUnit.setX(0); zUnit.setY(0); zUnit.setZ(1);
			nGfc2Coordinates.setZ(g_Writer.writeEntity(zUnit));			
			NGfc2Vector3d Val000 = new NGfc2Vector3d();
			Val000.setX(0); Val000.setY(0); Val000.setZ(0);
			nGfc2Coordinates.setOrigin(g_Writer.writeEntity(Val000));		
			return g_Writer.writeEntity(nGfc2Coordinates);			
		}

		/// <summary>
		/// AngleTo only gives 0 to π, so an end at or below the center's Y becomes 2π minus the
		/// angle. A point straight below the center gives 270° instead of 90°.
		/// </summary>
		static public int WriteArc2d(Autodesk.Revit.DB.Arc arc)
        {
			NGfc2Arc2d nfc2Arc = new NGfc2Arc2d();
			nfc2Arc.setCenterPt(WritePoint2d(arc.Center));
			nfc2Arc.setRadius(arc.Radius * GeometryUtil.RATIO);

			NGfc2Intervald nfc2Range = new NGfc2Intervald();
			XYZ PtOrg = arc.Center + xyz;
			XYZ PtStart = arc.GetEndPoint(0)+xyz;
			XYZ PtEnd = arc.GetEndPoint(1)+xyz;			
			XYZ VecStartOrg = PtStart - PtOrg;
			XYZ VecEndOrg = PtEnd - PtOrg;
			XYZ VecX = XYZ.BasisX;
			double dStAngle = VecStartOrg.AngleTo(VecX);
			double dEnAngle = VecEndOrg.AngleTo(VecX);

			dStAngle = (PtStart.Y > PtOrg.Y) ? dStAngle : (2 * Math.PI - dStAngle);
			dEnAngle = (PtEnd.Y > PtOrg.Y) ? dEnAngle : (2 * Math.PI - dEnAngle);
			int curveType = GeometryUtil.GetArcType(arc);
			// An even arc type means a sign of -1. The later adjustment keeps start above end for
			// -1 and end above start for +1.
			double ClockSign = curveType% 2 == 0 ? -1 : 1;
			nfc2Arc.setClockSign(curveType % 2 == 0 ? -1 : 1 );
			if(ClockSign < 0)
			{
				if (dStAngle < dEnAngle)
				{
					dStAngle += 2 * Math.PI;
				}
			}
			else
            {
				if (dStAngle > dEnAngle)
				{
					dEnAngle += 2 * Math.PI;
				}
			}
			// The range holds signed arc lengths measured from the X axis. With sign +1, angles 0
			// to π/2 give 0 to π/2 × radius × RATIO.
			nfc2Range.setMin(dStAngle* arc.Radius*GeometryUtil.RATIO * ClockSign);
			nfc2Range.setMax(dEnAngle* arc.Radius * GeometryUtil.RATIO * ClockSign);
			nfc2Arc.setRange(WriteEntity(nfc2Range));
			return g_Writer.writeEntity(nfc2Arc);
		}

		/// <summary>
		/// The lower end in Z becomes the start. When both ends have equal height, the given end
		/// point is written first.
		/// </summary>
		static public int WriteLine2d(XYZ ptStart, XYZ ptEnd)
        {
			ptStart += xyz;
			ptEnd += xyz;
			NGfc2Line2d nGfc2LN2D = new NGfc2Line2d();

			
			NGfc2Vector2d valStart = new NGfc2Vector2d();
			valStart.setX(ptStart.X * GeometryUtil.RATIO);
			valStart.setY(ptStart.Y * GeometryUtil.RATIO);

			NGfc2Vector2d valEnd = new NGfc2Vector2d();
			valEnd.setX(ptEnd.X * GeometryUtil.RATIO);
			valEnd.setY(ptEnd.Y * GeometryUtil.RATIO);

			if (ptStart.Z < ptEnd.Z)
			{
				nGfc2LN2D.setStartPt(g_Writer.writeEntity(valStart));
				nGfc2LN2D.setEndPt(g_Writer.writeEntity(valEnd));
			}
			else
			{
				nGfc2LN2D.setStartPt(g_Writer.writeEntity(valEnd));
				nGfc2LN2D.setEndPt(g_Writer.writeEntity(valStart));
			}
			
			return g_Writer.writeEntity(nGfc2LN2D);
		}

		static public int WritePoint2d(XYZ pt)
        {
			pt += xyz;
			NGfc2Vector2d val = new NGfc2Vector2d();
			val.setX(pt.X*GeometryUtil.RATIO);
			val.setY(pt.Y*GeometryUtil.RATIO);
			return g_Writer.writeEntity(val);
		}

		/// <summary>
		/// Adds the offset's X and Y without the RATIO scaling used by the XYZ overload.
		/// </summary>
		static public int WritePoint2d(Pt2D pt)
		{			
			NGfc2Vector2d val = new NGfc2Vector2d();
			val.setX(pt.X +xyz.X);
			val.setY(pt.Y +xyz.Y);
			return g_Writer.writeEntity(val);
		}

		/// <summary>
		/// The open check runs before the null check, so null is rejected only while the writer is
		/// open. NGfc2Object entities receive IDs 0, 1, 2 … in write order.
		/// </summary>
		static public int WriteEntity(braletor.objectbufnet.Entity entity)
        {
			if (writerStatus != WriterStatus.Open)
			{
				throw new InvalidOperationException("Writer is not turned on, writing is forbidden.");
			}
			if (entity == null)return -1;

			if (typeof(NGfc2Object).IsAssignableFrom(entity.GetType()))
			{
				NGfc2Object obj = entity as NGfc2Object;
				obj.setID(IdConunter);
				IdConunter++;	
				return g_Writer.writeEntity(obj);
			}
			else
			{
				return g_Writer.writeEntity(entity);
			}
		}
		/// <summary>
		/// Unknown is the state before any Open and after a failed one.
		/// </summary>
		enum WriterStatus
		{
			Open,  //创建文件成功
			Close,
			Unknown //前一个状态未知
		}
		static WriterStatus writerStatus = WriterStatus.Unknown;

		/// <summary>
		/// Throws if the writer is already open. On failure the state becomes Unknown and nothing
		/// is reset.
		/// </summary>
		static public bool Open(string sFileName, bool bIsBinary, string sFileSchema, string sProductCode)
		{
			if (writerStatus == WriterStatus.Open)
			{
				throw new InvalidOperationException("Writer is on!");
			}

			if (g_Writer.open(sFileName, bIsBinary, sFileSchema, sProductCode))
			{
				writerStatus = WriterStatus.Open;
				Reset();
				g_Coordinate = WriteCoordinate3d();
				return true;
			}
			else
			{
				writerStatus = WriterStatus.Unknown;
				return false;
			}
		}

		/// <summary>
		/// Only a Close state throws, so a writer in the Unknown state is still closed. The string
		/// cache and ID counter are reset on the next Open rather than here.
		/// </summary>
		static public void Close()
		{
			if (writerStatus == WriterStatus.Close)
			{
				throw new InvalidOperationException("Writer is off!");
			}

			g_Writer.close();
			writerStatus = WriterStatus.Close;
			NGfcEdoElementManager.Clear();
		}

		/// <summary>
		/// Called only after a successful open and before the coordinate system is written.
		/// </summary>
		static private void Reset()
		{
			IdConunter = 0;
			dicString2Index.Clear();
			NGfcEdoElementManager.Clear();
		}
	}
}
