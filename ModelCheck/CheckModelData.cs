/*
 * Holds the state of one model-check run, reached through the static g_CheckModelData instance:
 * candidate elements, the chosen levels and check items, the ordered list of all levels, and
 * errors grouped by kind. GetElements filters the elements through ElementIsAtLevel, which reads
 * allLevels, so allLevels must be filled before it runs. AddErrs merges each checker's findings
 * into DicErrs, and Clear empties every collection, allLevels included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace ModelCheck
{
    //检查所需要的数据
    public class CheckModelData
    {
        public static CheckModelData g_CheckModelData = new CheckModelData();

        List<Element> listElement = new List<Element>();
        //参与检查的楼层
        IList<Level> levels = new List<Level>();
        //参与检查的项目
        IList<CheckModelContent> contents = new List<CheckModelContent>();
        //以某一项检查种类进行错误归类
        Dictionary<CheckKind, List<ErrDictionary>> dicErrs = new Dictionary<CheckKind, List<ErrDictionary>>();

        public CheckModelData()
        {
        }


        public Dictionary<CheckKind, List<ErrDictionary>> DicErrs
        {
            get
            {
                return dicErrs;
            }
        }


        public List<Element> Elements
        {
            get
            {
                return listElement;
            }
        }

        public IList<Level> Levels
        {
            get
            {
                return levels;
            }
        }

        public IList<CheckModelContent> Contents
        {
            get
            {
                return contents;
            }
        }

        public void Clear()
        {
            listElement.Clear();
            levels.Clear();
            contents.Clear();
            allLevels.Clear();
            dicErrs.Clear();
        }
        //按楼层收集Element
        public List<Element> GetElements()
        {
            // Each chosen level adds its own matches. An element whose midpoint lies exactly on a
            // level elevation can therefore be added for both neighbouring levels.
            List<Element> list = new List<Element>();
            foreach (var level in levels)
            {
                IEnumerable<Element> ents = Elements.Where<Element>(element => ElementIsAtLevel(level, element));
                list.AddRange(ents);
            }
            return list;
        }
        //合并checker中的结果
        public void AddErrs(ElementChecker checker)
        {
            // Null or empty checkers add nothing, so DicErrs only gains a key for a kind with at
            // least one error.
            if (checker == null)
            {
                return;
            }
            if (checker.ErrDictionaryList.Count < 1)
            {
                return;
            }
            // Results for a kind already present are appended, so repeated runs without Clear
            // accumulate.
            if (DicErrs.ContainsKey(checker.CheckKind))
            {
                var errs = DicErrs[checker.CheckKind];
                errs.AddRange(checker.ErrDictionaryList);
            }
            else
            {
                List<ErrDictionary> errs = new List<ErrDictionary>();
                errs.AddRange(checker.ErrDictionaryList);
                dicErrs.Add(checker.CheckKind, errs);
            }
        }
        public List<Level> allLevels = new List<Level>();
        public bool ElementIsAtLevel(Level baseLevel, Element element)
        {
            if (baseLevel == null || element == null)
            {
                return false;
            }
            //假如梁墙柱板具有Level属性，使用该属性判断
            Level topLevel = FindTopLevel(baseLevel);
            // An element that has its own level is judged only by id equality; the elevation rules
            // below apply only to elements without one.
            if (element.LevelId != ElementId.InvalidElementId)
            {
                if (element.LevelId.IntegerValue == baseLevel.Id.IntegerValue)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            //其它族，使用包围盒上中点的Z坐标
            BoundingBoxXYZ box = element.get_BoundingBox(null);
            if (box == null)
            {
                return false;
            }
            XYZ min = box.Min;
            XYZ max = box.Max;
            // Example with levels at 0, 3 and 6 feet: a box from Z 1 to 2 gives z = 1.5. That
            // fails the bottom-level test at 0 but lies between 0 and 3, so it counts for the
            // level at 0.
            double z = (max.Z + min.Z) / 2;
            // The first entry of allLevels is treated as the lowest level, which also claims
            // anything below its elevation.
            if (baseLevel.Id.IntegerValue == allLevels[0].Id.IntegerValue)
            {
                if (z <= baseLevel.Elevation)
                {
                    return true;
                }
            }
            if (topLevel != null)
            {
                if (z <= topLevel.Elevation && z >= baseLevel.Elevation)
                {
                    return true;
                }
            }
            else
            {
                // With no level above, everything at or above the base elevation belongs to this
                // level.
                if (z >= baseLevel.Elevation)
                {
                    return true;
                }
            }
            return false;
        }
        //寻找指定楼层的上一个楼层
        private Level FindTopLevel(Level level)
        {
            // Returns the entry after the given level in allLevels, or null when that level is the
            // last entry.
            int index = 0;
            foreach (var item in allLevels)
            {
                if (item.Id.IntegerValue == level.Id.IntegerValue)
                {
                    break;
                }
                index++;
            }
            if (index == allLevels.Count - 1)
            {
                return null;
            }
            return allLevels[index + 1];
        }
    }

}
