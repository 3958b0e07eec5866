using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RevitExport.GALMEDEX
{
    /// <summary>
    /// 卫浴装置（基于点），插入点由设备与管线的连接关系传入
    /// </summary>
    class GfcFixtureExporter : GfcPointEntityExporter
    {
        public override String NORMERIXType
        {
            get { return "Sanitary Ware(PS)"; }
        }

        public GfcFixtureExporter()
            : base()
        {
        }

        protected override NGfc2Entity createEntity(Autodesk.Revit.DB.Element element)
        {
            if (element == null)
                return null;
            NGfc2Fixture pEntity = new NGfc2Fixture();
            pEntity.setName(RevitWriter.WriteString(element.Name));
            pEntity.setOwnerID(element.Id.IntegerValue);
            string sublType = GetSubNormerixType(GfcExporter.CurData, element);
            if (!string.IsNullOrEmpty(sublType))
                pEntity.setClass(RevitWriter.WriteString(sublType));
            else
                pEntity.setClass(RevitWriter.WriteString(element.Name));
            pEntity.setDescription(RevitWriter.WriteString(""));
            pEntity.setMaterial(RevitWriter.WriteString(RevitPublicFun.GetParameterValueByName(element, "Material")));
            pEntity.setStander(RevitWriter.WriteString(element.Name));
            pEntity.setSystemType(RevitWriter.WriteString(RevitPublicFun.GetParameterValueByContainsName(element, "System Classification")));

            //所在楼层的相对标高，有传入的插入点时以插入点为准
            double dElev = 0;
            if (InsertPt != null)
            {
                NGfc2Floor floor = NGFCFloorManager.FindFloorObject(InsertPt.Z * 0.3048, false);
                dElev = RevitPublicFun.InchConvert2Meter(InsertPt.Z) - floor.getStructuralElevation();
            }
            else
            {
                NGfc2Floor floor = NGFCFloorManager.FindFloorObject(element, false);
                dElev = RevitPublicFun.InchConvert2Meter((element.Location as LocationPoint).Point.Z) - floor.getStructuralElevation();
            }
            pEntity.setDevElev(RevitWriter.WriteElev(dElev));
            return pEntity;
        }

        protected override int exportElement(NGfc2Entity entity)
        {
            return GfcFixtureEdo2ElementMap.FindEdoElement(entity);
        }

        public override void ClearEdoMap()
        {
            GfcFixtureEdo2ElementMap.Clear();
        }
    }

    class GfcFixtureComparer : IEqualityComparer<NGfc2Fixture>
    {
        public bool Equals(NGfc2Fixture left, NGfc2Fixture right)
        {
            return left.getName() == right.getName()
                && left.getClass() == right.getClass()
                && left.getStander() == right.getStander();
        }

        public int GetHashCode(NGfc2Fixture obj)
        {
            return -1;
        }
    }

    class GfcFixtureEdo2ElementMap
    {
        static Dictionary<NGfc2Fixture, int> dicFixture2Index = new Dictionary<NGfc2Fixture, int>(new GfcFixtureComparer());

        public static int FindEdoElement(NGfc2Entity entity)
        {
            if (!(entity is NGfc2Fixture))
                return -1;
            NGfc2Fixture fixture = entity as NGfc2Fixture;
            if (dicFixture2Index.ContainsKey(fixture))
                return dicFixture2Index[fixture];
            int ret = RevitWriter.WriteEntity(fixture);
            dicFixture2Index.Add(fixture, ret);
            return ret;
        }

        public static void Clear()
        {
            dicFixture2Index.Clear();
        }
    }
}
