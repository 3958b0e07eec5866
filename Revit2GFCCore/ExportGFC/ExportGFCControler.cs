/*
 * Prepares and runs an export of the open Revit document through ModelExporter. Levels are read
 * into height-sorted RFloor records, some are marked as floors, and numbered GFloor storeys are
 * built from the marked ones. The model's elements are grouped into a category, family and type
 * tree, each type carrying its mapped export type, and the export set is narrowed by chosen floors
 * and chosen types. The document and model sit in static fields set by the constructor, so every
 * instance works on the most recently built model. readfloor must run before fixLevelAsFloor,
 * whose exportflag values BuildGFloor then reads; readRFloorInfo and SaveFloorSetting move floor
 * choices and per-floor settings between the document's storage and the floor manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

using Revit2GFCModel;
using Revit2GFCModel.Floor;
using System.Web.Script.Serialization;
using R2GCommon;
using System.Drawing;
using RevitExport;
using RevitExport.GARTADOR;
using RevitGeometryUtil;


namespace Revit2GFCCore.ExportGFC
{
    public class ExportGFCControler
    {
        /// <summary>
        /// Built-in parameter read from each element to get the kind name passed to
        /// ExportTypeOption when no project mapping is used; a missing parameter or a null value
        /// gives an empty kind name.
        /// </summary>
        private const BuiltInParameter KindNameParameter = (BuiltInParameter)(-1140325);

        public ExternalCommandData commandData;

        /// <summary>
        /// Static, like m_RvtDoc, so constructing another controller replaces the model and
        /// document that every instance and every method here works on.
        /// </summary>
        private static RevitGFCModel m_Model;

        private static Document m_RvtDoc;

        /// <summary>
        /// Installs the default element-set settings from the project option, then reads the
        /// elements of the categories Option.ReadCategory returns; the element-tree methods later
        /// walk m_Model.AllElement.
        /// </summary>
        public ExportGFCControler(Document doc)
        {
            m_RvtDoc = doc;
            m_Model = new RevitGFCModel(m_RvtDoc);
            FloorModel.InitDefaltElementSetInfo(Revit2GFCCore.ProjectOption.Instance().ElementSetNodeList);
            m_Model.ReadElements(Revit2GFCCore.Option.ReadCategory.readCategory());

        }

        public double getMinLevelValue()
        {
            return m_Model.exportData.minLevelValue;
        }
        public void setMinLevelValue(double dMinLevelValue)
        {
            m_Model.exportData.minLevelValue = dMinLevelValue;
        }

        public bool bIsBreakAsFloorHeight()
        {
            return m_Model.exportData.isBreakAsFloorHeight;
        }
        public void setBreakAsFloorHeight(bool bIsBreakAsFloorHeight)
        {
            m_Model.exportData.isBreakAsFloorHeight = bIsBreakAsFloorHeight;
        }
        /// <summary>
        /// Appends the given RFloor to the floor manager; readRFloorInfo uses it to refill the
        /// floor list with the restored floors.
        /// </summary>
        public void getRFloorInfo(RFloor oRFloor)
        {
            m_Model.GFloorManager.AddRFloor(oRFloor);
        }


        /// <summary>
        /// Scans every level and records whether building-story levels, structural levels or both
        /// exist, using the same rule as readfloor: a non-structural level is a building story, and
        /// a structural level counts as one only when it is also flagged as a building story. With
        /// no levels at all, the result falls back to building story.
        /// </summary>
        public GLevelType readFloorType()
        {
            ElementClassFilter elementClassFilter = new ElementClassFilter(typeof(Level));
            FilteredElementCollector filter = new FilteredElementCollector(m_RvtDoc);
            filter.WherePasses(elementClassFilter);

            bool structurelv = false;
            bool buildinglv = false;
            foreach (var element in filter)
            {
                var lv = element as Level;
                if (lv != null)
                {
                    if (lv.get_Parameter(BuiltInParameter.LEVEL_IS_STRUCTURAL).AsInteger() == 1)
                    {
                        structurelv = true;
                        if (lv.get_Parameter(BuiltInParameter.LEVEL_IS_BUILDING_STORY).AsInteger() == 1)
                        {
                            buildinglv = true;
                        }
                    }
                    else
                    {
                        buildinglv = true;
                    }

                    // Once both kinds have been seen the answer cannot change, so the scan stops
                    // early.
                    if (buildinglv && structurelv)
                        break;
                }
            }
            if (buildinglv && structurelv)
                return GLevelType.emBoth;
            if (buildinglv)
                return GLevelType.emBuildingStory;
            if (structurelv)
                return GLevelType.emStructural;

            //默认为建筑楼层
            return GLevelType.emBuildingStory;
        }
        /// <summary>
        /// Marks which sorted levels become floors (exportflag 1). Expects RFloors sorted by
        /// height, as readfloor leaves it; an empty list leaves nothing marked.
        /// </summary>
        public void fixLevelAsFloor()
        {
            // Holds the level at height 0 that opened the current cluster of near-equal heights;
            // while it is set, that level is the one exported and later levels within
            // levelDeviation of it keep the flag readfloor gave them (0).
            RFloor lastRFloor = null;
            List<RFloor> list = m_Model.GFloorManager.RFloors;
            // Example with an assumed levelDeviation of 0.1 and heights -0.05, 0, 0.05, 3: -0.05
            // is within 0.1 of the next level, so it gets 0; 0 becomes lastRFloor and gets 1; 0.05
            // stays 0; 3 is last and is 2.95 from lastRFloor, so it gets 1.
            for (int i = 0; i < list.Count; i++)
            {
                RFloor cur_rFloor = list[i];

                // The top level is always exported unless it lies within levelDeviation of the
                // held zero-height level; it is handled here because it has no next level to
                // compare with.
                if (i == (list.Count - 1))
                {
                    cur_rFloor.exportflag = 1;
                    if (i > 0 && lastRFloor != null && Math.Abs(lastRFloor.high - cur_rFloor.high) < m_Model.exportData.levelDeviation)
                        cur_rFloor.exportflag = 0;
                    break;
                }

                // A level more than levelDeviation above the held zero-height level ends that
                // cluster, so normal next-neighbour comparison resumes.
                if (lastRFloor != null)
                {
                    double distance = Math.Abs(lastRFloor.high - cur_rFloor.high);
                    if (distance > m_Model.exportData.levelDeviation)
                        lastRFloor = null;
                }

                // Only a level exactly at height 0 can start a cluster, and only when no cluster
                // is already open.
                if (cur_rFloor.high == 0)
                {
                    if (lastRFloor == null)
                        lastRFloor = cur_rFloor;
                }

                // Outside a cluster, of two levels closer than levelDeviation the lower gets 0, so
                // only the upper one of a close pair is exported.
                if (lastRFloor == null)
                {
                    double distance = Math.Abs(cur_rFloor.high - list[i + 1].high);
                    if (distance > m_Model.exportData.levelDeviation)
                    {
                        cur_rFloor.exportflag = 1;
                    }
                    else
                    {
                        cur_rFloor.exportflag = 0;
                    }
                }
                else
                {
                    lastRFloor.exportflag = 1;
                }
            }


        }
        /// <summary>
        /// Rebuilds RFloors from the model's levels. Structural mode takes only structural
        /// levels; otherwise it takes non-structural levels plus structural levels also flagged as
        /// building stories. This is the same rule readFloorType uses.
        /// </summary>
        public void readfloor(bool bIsStructural)
        {
            // RFloors is cleared first so repeated calls rebuild the list instead of adding
            // duplicates.
            List<Level> listLevels = new List<Level>();

            m_Model.GFloorManager.RFloors.Clear();

            ElementClassFilter elementClassFilter = new ElementClassFilter(typeof(Level));
            FilteredElementCollector filter = new FilteredElementCollector(m_RvtDoc);
            filter.WherePasses(elementClassFilter);

            foreach (var element in filter)
            {
                var lv = element as Level;
                if (lv == null)
                    continue;
                // LEVEL_IS_STRUCTURAL is read as an integer flag, where 1 means structural.
                bool isStruture = lv.get_Parameter(BuiltInParameter.LEVEL_IS_STRUCTURAL).AsInteger() == 1;

                if (bIsStructural)
                {
                    if (isStruture)
                    {
                        listLevels.Add(lv);
                    }
                }
                else
                {
                    if(isStruture == false)
                    {
                        listLevels.Add(lv);
                    }
                    else
                    {
                        if (lv.get_Parameter(BuiltInParameter.LEVEL_IS_BUILDING_STORY).AsInteger() == 1)
                        {
                            listLevels.Add(lv);
                        }
                    }
                }
            }
            for (int i = 0; i < (listLevels.Count); i++)
            {
                Level lvItem = listLevels[i];
                // Elevation is in feet; high is converted to metres and rounded to three decimals,
                // for example 10 ft gives 3.048. The unrounded feet value is kept in elevation,
                // which isElementInExportRFloor compares with element geometry.
                double high = Math.Round(lvItem.Elevation * 0.3048, 3); //标高的单位是尺
                m_Model.GFloorManager.RFloors.Add(new RFloor { id = lvItem.Id.IntegerValue, high = high, highName = lvItem.Name, exportflag = 0, floorPlaneName = "楼层平面", needexport = true, elevation = lvItem.Elevation });

            }

            // Sorting uses RFloor's own ordering; fixLevelAsFloor and the top-down scans in
            // isElementInExportRFloor rely on the list running from lowest to highest.
            m_Model.GFloorManager.RFloors.Sort();
        }

        public RFloor findRFloorById(int id)
        {
            return m_Model.GFloorManager.FindRFloorById(id);
        }


        public List<RFloor> getAllRFloor()
        {
            return m_Model.GFloorManager.RFloors;
        }

        public List<GFloor> GetAllGFloor()
        {
            return m_Model.GFloorManager.GFloors;
        }

        /// <summary>
        /// 生成元素树数据
        /// </summary>
        /// <param name="symbol2GCL">
        /// 项目类型对应GCL类型表
        /// </param>
        public void BuildELementTree(IDictionary<FamilyTag, string> symbol2GCL = null, Specialty spec = Specialty.CivilEngineering)
        {
            // Both trees and the element set are emptied first, so the result reflects only this
            // pass over m_Model.AllElement.
            GridTreeNode rootNode = getElementInfoTreeData();
            GridTreeNode unMatchNode = getUnMatchTreeData();
            rootNode.childern.Clear();
            unMatchNode.childern.Clear();
            m_Model.exportData.clearElement();

            foreach (Element element in m_Model.AllElement)
            {
                // Every element is added to the export data, including those with no category,
                // family or type name, which never appear in either tree.
                m_Model.exportData.addElement(element);
                FamilyData famData = FamilyDataFunc.GetCategoryAndElementType(element);
                string fm_name = famData.FamilyName;
                string cat_name = famData.CategoryName;
                string symbol_name = famData.SymbolName;
                // An element enters the trees when at least one of its category, family or type
                // names is non-empty.
                if (fm_name.CompareTo("") != 0 || symbol_name.CompareTo("") != 0 || cat_name.CompareTo("") != 0)
                {
                    int iCategoryId = InvalidData.ID;
                    int iSymbolId = int.MinValue;
                    iCategoryId = famData.CategoryId;
                    iSymbolId = famData.SymbolId;

                    string strExportType = "";
                    // The project mapping is keyed by type name together with type id, so
                    // same-named types with different ids can map differently.
                    FamilyTag tag = new FamilyTag(symbol_name, iSymbolId);
                    if (symbol2GCL != null && symbol2GCL.ContainsKey(tag))
                    {
                        // 从项目构件类型映射表中查找相应的GCL构件类型
                        strExportType = symbol2GCL[tag];
                    }
                    else
                    {
                        // 使用老式的类型映射表
                        string kindName = "";
                        Parameter prama = element.get_Parameter(KindNameParameter);
                        if (prama != null)
                        {
                            kindName = prama.AsValueString();
                            if (kindName == null)
                            {
                                kindName = "";
                            }
                        }
                        strExportType = ExportTypeOption.instance().getGCLExportElement(cat_name, fm_name, symbol_name, kindName);
                    }

                    // Every element goes into the full tree; one whose export type comes back
                    // empty also goes into the unmatched tree, so the user can see what has no
                    // mapping.
                    addFamilyNodeData(cat_name, fm_name, symbol_name, strExportType, iCategoryId.ToString(), iSymbolId.ToString(), rootNode);
                    if (strExportType == "")
                    {
                        addFamilyNodeData(cat_name, fm_name, symbol_name, strExportType, iCategoryId.ToString(), iSymbolId.ToString(), unMatchNode);
                    }
                }
            }
        }

        /// <summary>
        /// 依据所要导出的楼层，过滤所需导出的构建
        /// </summary>
        /// <param name="exportRFloors"> 需要导出的楼层列表</param>
        /// <param name="symbol2GCL">项目构建类型对应的GCL构件类型</param>
        public void filterExportElementBySelectFloor(List<RFloor> exportRFloors, IDictionary<FamilyTag, string> symbol2GCL = null, Specialty spec = Specialty.CivilEngineering)
        {
            symbol2GCL = null;
            // Same tree building as BuildELementTree, but only for elements that
            // isElementInExportRFloor places on one of the chosen floors; the export data's
            // element set is rebuilt to match.
            GridTreeNode rootNode = getElementInfoTreeData();
            GridTreeNode unMatchNode = getUnMatchTreeData();
            rootNode.childern.Clear();
            unMatchNode.childern.Clear();

            m_Model.exportData.clearElement();
            foreach (Element element in m_Model.AllElement)
            {
                // A null or empty floor list makes every element fail this test, leaving the trees
                // and element set empty.
                if (isElementInExportRFloor(element, exportRFloors))
                {
                    m_Model.exportData.addElement(element);
                    FamilyData famData = FamilyDataFunc.GetCategoryAndElementType(element);
                    string fm_name = famData.FamilyName;
                    string cat_name = famData.CategoryName;
                    string symbol_name = famData.SymbolName;
                    if (fm_name.CompareTo("") != 0 || symbol_name.CompareTo("") != 0 || cat_name.CompareTo("") != 0)
                    {
                        int iCategoryId = InvalidData.ID;
                        int iSymbolId = int.MinValue;
                        iCategoryId = famData.CategoryId;
                        iSymbolId = famData.SymbolId;

                        string strExportType = "";
                        FamilyTag tag = new FamilyTag(symbol_name, iSymbolId);
                        if (symbol2GCL != null && symbol2GCL.ContainsKey(tag))
                        {
                            // 从项目构件类型映射表中查找相应的GCL构件类型
                            strExportType = symbol2GCL[tag];
                        }
                        else
                        {
                            // 使用老式的类型映射表
                            string kindName = "";
                            Parameter prama = element.get_Parameter(KindNameParameter);
                            if (prama != null)
                            {
                                kindName = prama.AsValueString();
                                if (kindName == null)
                                {
                                    kindName = "";
                                }
                            }
                            strExportType = ExportTypeOption.instance().getGCLExportElement(cat_name, fm_name, symbol_name, kindName);
                        }

                        addFamilyNodeData(cat_name, fm_name, symbol_name, strExportType, iCategoryId.ToString(), iSymbolId.ToString(), rootNode);
                        if (strExportType == "")
                        {
                            addFamilyNodeData(cat_name, fm_name, symbol_name, strExportType, iCategoryId.ToString(), iSymbolId.ToString(), unMatchNode);
                        }
                    }
                }
            }

        }




        /// <summary>
        /// 刷新元素树的根节点的“项目构件类型”列
        /// </summary>
        public void refreshFamilyInfoRootNode()
        {
            // Rebuilds both trees from the elements already held in the export data without
            // changing that set, always using the ExportTypeOption mapping with the kind-name
            // parameter.
            GridTreeNode rootNode = getElementInfoTreeData();
            GridTreeNode unMatchNode = getUnMatchTreeData();
            unMatchNode.childern.Clear();
            rootNode.childern.Clear();
            // allElements is grouped, so each entry's Value is a collection of elements.
            foreach (var item in m_Model.exportData.allElements)
            {
                foreach (Element element in item.Value)
                {
                    FamilyData famData = FamilyDataFunc.GetCategoryAndElementType(element);
                    string fm_name = famData.FamilyName;
                    string cat_name = famData.CategoryName;
                    string symbol_name = famData.SymbolName;
                    if (fm_name.CompareTo("") != 0 || symbol_name.CompareTo("") != 0 || cat_name.CompareTo("") != 0)
                    {
                        int iCategoryId = InvalidData.ID;
                        int iSymbolId = int.MinValue;
                        iCategoryId = famData.CategoryId;
                        iSymbolId = famData.SymbolId;

                        string strExportType = "";
                        string kindName = "";
                        Parameter prama = element.get_Parameter(KindNameParameter);
                        if (prama != null)
                        {
                            kindName = prama.AsValueString();
                            if (kindName == null)
                            {
                                kindName = "";
                            }
                        }
                        strExportType = ExportTypeOption.instance().getGCLExportElement(cat_name, fm_name, symbol_name, kindName);

                        addFamilyNodeData( cat_name, fm_name, symbol_name, strExportType, iCategoryId.ToString(), iSymbolId.ToString(), rootNode);
                        if (strExportType == "")
                        {
                            addFamilyNodeData( cat_name, fm_name, symbol_name, strExportType, iCategoryId.ToString(), iSymbolId.ToString(), unMatchNode);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 判断构建元素是否在要导出的楼层列表中？
        /// 若元素的底在，顶不在，即使顶不在要导出的楼层里，但也要算上
        /// 若底不在，顶也不在，但却处在两楼层之间，也要算进去
        /// </summary>
        /// <param name="element"></param>
        /// <param name="exportRFloors"></param>
        /// <returns></returns>
        private bool isElementInExportRFloor(Element element, List<RFloor> exportRFloors)
        {
            // A null element, a null floor list or an empty floor list gives false.
            if (element == null || exportRFloors == null || exportRFloors.Count == 0)
                return false;

            // Elements in the columns category skip the insertion-point test and are judged by
            // their bounding box even when placed at a point.
            List<Autodesk.Revit.DB.BuiltInCategory> listBICs = new List<BuiltInCategory>();
            listBICs.Add(BuiltInCategory.OST_Columns);

            LocationPoint point = element.Location as LocationPoint;
            BuiltInCategory elementCategory = (BuiltInCategory)element.Category.Id.IntegerValue;

            double lastFloorElevation = double.MinValue;
            // Last() throws when RFloors is empty, so readfloor must have found at least one
            // level. lastFloorElevation stays double.MinValue unless the highest level is among
            // the chosen floors.
            RFloor lastFloor = m_Model.GFloorManager.RFloors.Last();
            if (exportRFloors.Exists(x => x.id == lastFloor.id))
            {
                lastFloorElevation = lastFloor.elevation;
            }

            // Point-placed elements belong to the highest level whose elevation is at or below the
            // insertion point, within 0.01 ft; RFloors is sorted ascending, so it is scanned from
            // the end. The result depends on that level alone.
            if (point != null && !listBICs.Exists(x => x == elementCategory))
            {
                //特殊构件，基于元素插入点高度与标高的值判断元素是否归属当前楼层
                if (point.Point.Z <= lastFloorElevation)
                {
                    // When the highest level is chosen, a point at or below its elevation is
                    // accepted whatever level it sits on; otherwise the comparison with
                    // double.MinValue never succeeds.
                    return true;
                }

                foreach (RFloor rFloor in Enumerable.Reverse(m_Model.GFloorManager.RFloors))
                {
                    if (Math.Abs(rFloor.elevation - point.Point.Z) < 0.01 || rFloor.elevation < point.Point.Z)
                    {
                        if (exportRFloors.Exists(x => x.id == rFloor.id))
                        {
                            // 该构件所对应标高为所选择导出标高
                            return true;
                        }

                        return false;
                    }
                }

                // A point below every level has no owning level and is rejected.
                return false;
            }
            else
            {
                //一般构件，暂只要有一个归属当要求导出的标高之列，则归属之
                BoundingBoxXYZ box = element.get_BoundingBox(null);
                // Elements without a model bounding box cannot be placed and are rejected.
                if (box == null)
                    return false;

                if (box.Max.Z <= lastFloorElevation)
                {
                    // As with point elements, when the highest level is chosen, an element whose
                    // top is at or below that level is accepted.
                    return true;
                }

                foreach (RFloor rFloor in Enumerable.Reverse(m_Model.GFloorManager.RFloors))
                {
                    // The element belongs to the highest level at or below its bottom, within
                    // 0.01 ft. If that level is not exported, the scan falls through to the
                    // span test below.
                    if (Math.Abs(rFloor.elevation - box.Min.Z) < 0.01 || rFloor.elevation < box.Min.Z)
                    {
                        if (exportRFloors.Exists(x => x.id == rFloor.id))
                        {
                            return true;
                        }

                        // Only the first level at or below the bottom is tested; lower levels are
                        // not considered.
                        break;
                    }
                }

                // Span test: any chosen level with an elevation in the range from the bottom up
                // to, but not including, the top. Example: a wall from 0 ft to 20 ft whose base
                // level at 0 is not chosen is still taken when a chosen level sits at 10 ft; a
                // chosen level at exactly 20 ft does not count.
                foreach (RFloor rFloor in exportRFloors)
                {
                    if (rFloor.elevation >= box.Min.Z && rFloor.elevation < box.Max.Z)
                    {
                        return true;
                    }
                }

                return false;
            }
        }



        /// <summary>
        /// 用元素列表中的名称来设置哪些项目将导出
        /// </summary>
        /// <param name="exportElements">导出元素名称列表</param>
        public void filterExportElementBySelectElement(Dictionary<long, Dictionary<string, string>> exportElements)
        {
            // Both the export set and the per-category name mapping are rebuilt from scratch from
            // the given selection.
            m_Model.exportData.clearExportElement();
            m_Model.exportData.exportCategoryMapping.Clear();
            foreach (KeyValuePair<long, Dictionary<string, string>> pair in exportElements)
            {
                Dictionary<string, string> dicExportGLDFamilyTypeName = null;
                // Gets or creates the inner mapping for this category key; a key not yet present
                // raises KeyNotFoundException, which is handled by adding an empty dictionary.
                try
                {
                    dicExportGLDFamilyTypeName = m_Model.exportData.exportCategoryMapping[pair.Key];
                }
                catch (KeyNotFoundException)
                {
                    dicExportGLDFamilyTypeName = new Dictionary<string, string>();
                    m_Model.exportData.exportCategoryMapping.Add(pair.Key, dicExportGLDFamilyTypeName);
                }

                foreach (KeyValuePair<string, string> pair1 in pair.Value)
                {
                    string strKey = pair1.Key;
                    string strGLDFamilyTyepName = pair1.Value;

                    // Keys in the form produced by addFamilyNodeData for a type seen with several
                    // ids are split into one entry per id. Example: "Wall 200_&123|&456" splits
                    // into "Wall 200" and "123|&456", then gives "Wall 200_&123" and "Wall
                    // 200_&456", each mapped to the same export type name.
                    if (strKey.Contains("|&") && strKey.Contains("_&"))
                    {
                        string[] aa = { "_&" };
                        string[] bb = { "|&" };

                        string[] strName = strKey.Split(aa, StringSplitOptions.RemoveEmptyEntries);
                        string[] strID = strName[1].Split(bb, StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < strID.Length; i++)
                        {
                            string str = strName[0] + "_&" + strID[i];
                            m_Model.exportData.addExportElement(str);
                            dicExportGLDFamilyTypeName[str] = strGLDFamilyTyepName;
                        }
                    }
                    else
                    {
                        // Keys without both separators, such as a plain "name_&id", are stored as
                        // given.
                        m_Model.exportData.addExportElement(strKey);
                        dicExportGLDFamilyTypeName[strKey] = strGLDFamilyTyepName;
                    }
                }
            }
        }


        /// <summary>
        /// 增加元素树中得内容
        /// </summary>
        /// <param name="familyName"></param>
        private void addFamilyNodeData(string categoryName, string familyName, string familyTypeName, string exportType, string sCategoryID, string sID, GridTreeNode rootNode)
        {
            // Builds or extends a three-level tree of category, family and type, finding each
            // existing child by the name passed in, so elements sharing names share nodes.
            GridTreeNode categoryNode = rootNode.findInChildren(categoryName);
            if (categoryNode == null)
            {
                categoryNode = new GridTreeNode();
                rootNode.addChild(categoryNode);
                categoryNode.ID = sCategoryID;
                categoryNode.text1 = categoryName;
                categoryNode.singleTag = categoryName + "_&" + sCategoryID;
            }

            GridTreeNode familyNode = categoryNode.findInChildren(familyName);
            if (familyNode == null)
            {
                familyNode = new GridTreeNode();
                categoryNode.addChild(familyNode);
                // Family nodes carry no real id, only InvalidData.ID.
                familyNode.ID = InvalidData.ID.ToString();
                familyNode.text1 = familyName;
            }

            GridTreeNode familyTypeIDNode = familyNode.findInChildren(familyTypeName);
            if (familyTypeIDNode == null)
            {

                familyTypeIDNode = new GridTreeNode();
                familyNode.addChild(familyTypeIDNode);
                familyTypeIDNode.ID = sID;
                familyTypeIDNode.text1 = familyTypeName;
                // The export type shown in text2 is set only when the type node is created; later
                // elements of the same type name do not change it.
                familyTypeIDNode.text2 = exportType;
                familyTypeIDNode.singleTag = familyTypeName + "_&" + sID;
            }
            else
            {
                // A type name met again with another id has that id appended with the "|&"
                // separator, while singleTag keeps only the first id;
                // filterExportElementBySelectElement splits such joined ids apart again.
                if (!familyTypeIDNode.ID.Contains(sID))
                {
                    familyTypeIDNode.ID += "|&" + sID;
                }
            }
        }


        /// <summary>
        /// 增加需要导出的元素族名字名称
        /// </summary>
        /// <param name="symbolNameAndID"></param>
        public void addExportElementByName(string symbolNameAndID)
        {
            // Takes an entry in the same "name_&id" form that filterExportElementBySelectElement
            // adds to the export set.
            m_Model.exportData.addExportElement(symbolNameAndID);
        }


        /// <summary>
        /// 从需导出元素列表中移除某构建实例
        /// </summary>
        /// <param name="familyName"></param>
        public void removeExportElementByName(string familyName)
        {
            m_Model.exportData.removeExportElement(familyName);
        }


        /// <summary>
        /// 得到树的数据
        /// </summary>
        /// <returns></returns>
        public GridTreeNode getElementInfoTreeData()
        {
            // Root of the full category, family and type tree that the tree-building methods clear
            // and refill.
            return m_Model.exportData.familyInfoRootNode;
        }
        public GridTreeNode getUnMatchTreeData()
        {
            // Root of the tree holding only types whose export type came back empty.
            return m_Model.exportData.unMatchFamilyInfoRootNode;
        }


        /// <summary>
        /// 导出GFC文件
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        public ExportResult export(string strFilePath)
        {
            // The result starts as a success; only bResult is replaced by the exporter's outcome,
            // and info is left as set here.
            ExportResult result = default(ExportResult);
            result.bResult = true;
            result.info = "导出成功";

            DateTime start = DateTime.Now;

            // The writer is created for GFCType.typeA, and the product name comes from the project
            // information.
            IModelWriter writer = RevitExport.GARTADOR.WriterFactory.CreateWriter(RevitExport.GARTADOR.GFCType.typeA);
            string productName = ProjectOption.Instance().GetProjectInfo().productName;

            ModelExporter modelExporter = new ModelExporter(m_RvtDoc, m_Model, writer, strFilePath, productName, false);

            result.bResult = modelExporter.Export();

            DateTime end = DateTime.Now;

            // TimeSpan text starts with "hh:mm:ss", so the first eight characters are kept: 2.5
            // seconds gives "00:00:02.5000000" and then "00:00:02". A run shorter than one second
            // is reported as "00:00:01".
            result.useTime = (end - start).ToString().Substring(0, 8);
            if (result.useTime.CompareTo("00:00:00") == 0)
            {
                result.useTime = "00:00:01";
            }

            return result;
        }

        /// <summary>
        /// 获取指定标高参数设置的所有构件类型参数设置清单
        /// </summary>
        /// <param name="nGFloorId">标高编号</param>
        /// <returns>构件类型参数设置清单</returns>
        public List<ElementSetNode> GetFloorSetInfo(int nGFloorId)
        {
            return m_Model.GFloorManager.GetFloorSettingInfo(nGFloorId);
        }

        /// <summary>
        /// 获取指定标高的构件类型的参数设置对象
        /// </summary>
        /// <param name="gFloorRevitId">标高编号</param>
        /// <param name="sTypeID">构件类型</param>
        /// <returns>构件类型参数设置</returns>
        public ElementSetNode GetFloorSetInfo(int gFloorRevitId, string sTypeID)
        {
            // Linear search of the level's settings for the node whose "TypeId" property, as text,
            // equals sTypeID; nodes without that property are skipped, and null is returned when
            // none match.
            List<ElementSetNode> setNodeList = this.GetFloorSetInfo(gFloorRevitId);
            foreach (ElementSetNode node in setNodeList)
            {
                object sValue = node.GetProperty("TypeId");
                if (sValue != null)
                {
                    string sID = sValue.ToString();
                    if (sID.CompareTo(sTypeID) == 0)
                    {
                        return node;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 更新指定标高，指定构件类型的参数设置
        /// </summary>
        /// <param name="nLevelID">标高Id</param>
        /// <param name="oElementSetNode">指定构件类型</param>
        public void UpdateGFloorSetInfo(int nLevelID, ElementSetNode oElementSetNode, bool bIsRead = false)
        {
            m_Model.GFloorManager.UpdateGFloorSetInfo(nLevelID, oElementSetNode, bIsRead);
        }

        public void CopyGFloorSetInfoToAllGFloor(List<int> oLevelIds, List<ElementSetNode> oFloorSetInfos)
        {
            m_Model.GFloorManager.CopyGFloorSetInfoToAllGFloor(oLevelIds, oFloorSetInfos);
        }


        public void UpdateGFloorSetInfo(int nLevelID, List<ElementSetNode> oElementSetNodes, bool bIsRead = false)
        {
            m_Model.GFloorManager.UpdateGFloorSetInfo(nLevelID, oElementSetNodes, bIsRead);
        }

        /// <summary>
        /// The settings for the current floor type and the GFloor export flags are written first;
        /// then the selection table is refreshed from the current RFloors before it is stored, so
        /// the stored choice matches the list on screen.
        /// </summary>
        public void SaveFloorSetting()
        {
            // 楼层设置、楼层导出标记和标高选择存入文档
            m_Model.GFloorManager.WriteFloorSetInfoStorage(m_Model.GFloorManager.CurFloorType);
            StoragerManager.GetInstance(m_RvtDoc).SetExportFloorData(GetAllGFloor());
            m_Model.GFloorManager.UpdateCurSelectState(getAllRFloor());
            StoragerManager.GetInstance(m_RvtDoc).SetChooseRFloor(m_Model.GFloorManager.LevelSelectTable);
            // Clears the unsaved-changes flag that IsNeedSaveFloorSetting reports.
            m_Model.GFloorManager.Save = false;
        }

        public bool IsNeedSaveFloorSetting()
        {
            return m_Model.GFloorManager.Save;
        }

        public void SetGFloorSetAsDefalt(int nLevelId)
        {
            m_Model.GFloorManager.SetGFloorSetAsDefalt(nLevelId);
        }

        /// <summary>
        /// Restores floors from the document's storage. The method returns with nothing applied
        /// when the stored settings, export flags or level choice are missing; any exception, such
        /// as a non-numeric level key, is swallowed and leaves whatever was built up to that point.
        /// </summary>
        public void readRFloorInfo()
        {
            try
            {
                JavaScriptSerializer serialier = new JavaScriptSerializer();
                StoragerManager storager = StoragerManager.GetInstance(m_RvtDoc);

                Dictionary<int, List<ElementSetNode>> tempFloorSetInfo = new Dictionary<int, List<ElementSetNode>>();
                if (string.IsNullOrEmpty(storager.GetFloorSetInfo()))
                {
                    return;
                }
                // Settings are stored as JSON keyed by level id as text; the keys are turned back
                // into integers for UpdateGFloorSetInfo.
                Dictionary<string, List<ElementSetNode>> setInfo = serialier.Deserialize<Dictionary<string, List<ElementSetNode>>>(storager.GetFloorSetInfo());
                foreach (string key in setInfo.Keys)
                {
                    tempFloorSetInfo.Add(int.Parse(key), setInfo[key]);
                }
                if (storager.GetExportFloorData() == null)
                {
                    return;
                }
                // The stored export flags are kept as a plain list in stored GFloor order, and
                // BuildGFloor applies them by position.
                List<bool> gFloorsIsNeedExport = storager.GetExportFloorData().Select(f => f.ExportElement).ToList();
                Dictionary<string, bool> chosen = storager.GetChooseRFloor();
                if (chosen == null)
                {
                    return;
                }
                // Keeps the current RFloors whose "RevitDataId,id" key appears in the saved
                // choice.
                List<RFloor> rFloors = getAllRFloor().Where(r => chosen.ContainsKey(r.RevitDataId + "," + r.id)).ToList();
                // If the saved level ids differ from the current levels, floors are rebuilt from
                // the current levels; otherwise the saved selection is applied to them.
                if (rFloors.Count != chosen.Count || ChangeRFloor(rFloors, getAllRFloor()))
                {
                    // Example: three saved levels and four current ones with three matching give
                    // equal counts, but ChangeRFloor sees the extra id, so floors are rebuilt from
                    // all current levels with the saved export flags and the saved selection is
                    // dropped.
                    BuildGFloor(getAllRFloor(), gFloorsIsNeedExport);
                }
                else
                {
                    rFloors.ForEach(r => r.Selected = chosen[r.RevitDataId + "," + r.id]);
                    // rFloors is a separate list made by ToList, so clearing the manager's list
                    // does not empty it; the matched floors are then added back one by one.
                    getAllRFloor().Clear();
                    foreach (RFloor rFloor in rFloors)
                    {
                        getRFloorInfo(rFloor);
                    }
                    BuildGFloor(rFloors, gFloorsIsNeedExport);
                }
                foreach (KeyValuePair<int, List<ElementSetNode>> tempSetInfo in tempFloorSetInfo)
                {
                    // Saved per-level settings are reapplied last, with bIsRead set, once the
                    // GFloors exist.
                    UpdateGFloorSetInfo(tempSetInfo.Key, tempSetInfo.Value, true);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// True when the two id sets differ in either direction. Except works on distinct values,
        /// so order and duplicates are ignored.
        /// </summary>
        private bool ChangeRFloor(List<RFloor> docRFloorList, List<RFloor> allRFloors)
        {
            List<int> docRFloorId = docRFloorList.Select(rFloor => rFloor.id).ToList();
            List<int> allRFloorIds = allRFloors.Select(rFloor => rFloor.id).ToList();
            List<int> rFloorIdDocExceptAllRFloor = docRFloorId.Except(allRFloorIds).ToList();
            List<int> rFloorIdAllExceptDocRFloor = allRFloorIds.Except(docRFloorId).ToList();
            return (rFloorIdDocExceptAllRFloor.Any() || rFloorIdAllExceptDocRFloor.Any());
        }

        public String getFamilyTypePreviewImage(String familyTypeID , String familyTypeName)
        {
            // Despite its name, familyTypeID is parsed as a category id; a non-numeric value makes
            // int.Parse throw.
            int iCategoryId = int.Parse(familyTypeID);
            // The file name is fixed, so each call overwrites the same file in the temp folder.
            string sImagePath = System.IO.Path.GetTempPath() + "a.jpg";
            Bitmap mp1 = null;
            FilteredElementCollector collector = new FilteredElementCollector(m_RvtDoc);
            collector.WherePasses(new ElementCategoryFilter((BuiltInCategory)iCategoryId));
            IList<Element> listElements = collector.ToElements();

            int cx = 800;
            int cy = 800;
            foreach (Element element in listElements)
            {
                FamilyData famData = FamilyDataFunc.GetCategoryAndElementType(element);
                // The first element of the category whose type name matches supplies the type; an
                // element whose type parameter is missing or not an ElementType is passed over.
                if (famData.SymbolName.CompareTo(familyTypeName) == 0)
                {
                    var para = element.get_Parameter(BuiltInParameter.ELEM_TYPE_PARAM);
                    if (para != null)
                    {
                        if (para.StorageType == StorageType.ElementId)
                        {
                            ElementId elementId = para.AsElementId();
                            Element elementType = m_RvtDoc.GetElement(elementId);
                            if (elementType is ElementType)
                            {
                                ElementType eType = elementType as ElementType;

                                // The preview is rendered at 800 by 800 and saved as JPEG only
                                // when Revit returns an image; the path is returned either way.
                                mp1 = eType.GetPreviewImage(new System.Drawing.Size(cx, cy));
                                if (mp1 != null)
                                   mp1.Save(sImagePath, System.Drawing.Imaging.ImageFormat.Jpeg);

                                return sImagePath;
                            }
                        }
                    }
                }
            }
            

            // The same path is returned when nothing matched, so a file from an earlier call may
            // still be there.
            return sImagePath;
        }

        #region 生成构件有关函数
        /// <summary>
        /// Orders levels by elevation from lowest to highest.
        /// </summary>
        private int LevelComparison(Level left, Level right)
        {
            if (left.Elevation < right.Elevation)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }


        /// <summary>
        /// Rebuilds GFloors from the RFloors with exportflag 1 whose ids still resolve to levels. A
        /// default basement of order 0, 3 m below the lowest level with RevitId -1, is always added
        /// when there is at least one level. The finished list runs from the top floor down to the
        /// basement.
        /// </summary>
        public void BuildGFloor(List<RFloor> listRFloors, List<bool> listBools)
        {
            List<Level> listAllLv = new List<Level>();
            foreach (RFloor floor in listRFloors)
            {
                if (floor.exportflag == 1)
                {
                    ElementId id = new ElementId(floor.id);
                    Element element = m_RvtDoc.GetElement(id);
                    if (element is Level)
                        listAllLv.Add(element as Level);
                }
            }

            m_Model.GFloorManager.GFloors.Clear();
            listAllLv.Sort(LevelComparison);

            // With a single level, the result is that level as floor 1 with a 3 m height plus the
            // basement, added top first.
            if (listAllLv.Count == 1)
            {
                /***
                 * 只有一个标高时，认为该标高所在构件为"第1层"构件
                 * 插入一个"基础层"构件，层高3米
                 * ***/
                GFloor floor1 = new GFloor(listAllLv[0].Name, 1, 3, 1);
                floor1.Elevation = listAllLv[0].Elevation * 0.3048;
                GFloor basement = new GFloor("基础层", 0, 3, 1);// 默认3米
                basement.Elevation = listAllLv[0].Elevation * 0.3048 - 3;

                floor1.RevitId = listAllLv[0].Id.IntegerValue;
                m_Model.GFloorManager.AddGFloor(floor1);

                // The basement is marked by the negative RevitId rather than by a real level id.
                basement.RevitId = -1;   // 根据基础构件的特有机制（“负数编号”)来设定的
                m_Model.GFloorManager.AddGFloor(basement);
            }
            else
            {
                //设第一个标高不小于0的楼层为第1层构件层
                int oneScoreLevleIndex = 0;
                // The first level at or above 0 (within 1e-6 ft) becomes floor 1; when every level
                // is below 0, the index stays 0 and the lowest level is floor 1.
                for (int i = 0; i < listAllLv.Count; i++)
                {
                    if (Math.Abs(listAllLv[i].Elevation - 0) < Math.Pow(10, -6) || listAllLv[i].Elevation > 0)
                    {
                        oneScoreLevleIndex = i;
                        break;
                    }
                }

                int higherOrder = 1;   //大于第1层的层序号
                int lowterOrder = oneScoreLevleIndex;   //小于第1层的层序号
                // Each level produces one floor. Example: levels at -10, 0 and 12 ft give index 1;
                // the basement sits at -10 × 0.3048 - 3 = -6.048 m, -10 ft becomes order -1, 0 ft
                // becomes order 1 and 12 ft becomes order 2 with the default 3 m height.
                for (int i = 0; i < listAllLv.Count; i++)
                {
                    if (i == 0)
                    {
                        //添加一个默认的“基础层”
                        GFloor basement = new GFloor("基础层", 0, 3, 1);// 默认3米
                        basement.Elevation = listAllLv[0].Elevation * 0.3048 - 3;
                        basement.RevitId = -1;   // 根据基础构件的特有机制（“负数编号”)来设定的
                        m_Model.GFloorManager.AddGFloor(basement);
                    }

                    // Levels below floor 1 are numbered -index up to -1 going upward, so the one
                    // just below floor 1 is -1.
                    if (i < oneScoreLevleIndex && (i + 1) <= (listAllLv.Count - 1))
                    {
                        // Storey height is the feet gap to the next level scaled by
                        // GeometryUtil.RATIO and divided by 1000; Elevation is stored in metres.
                        GFloor floor = new GFloor(listAllLv[i].Name, -lowterOrder, (listAllLv[i + 1].Elevation - listAllLv[i].Elevation) * GeometryUtil.RATIO / 1000, 1);
                        floor.Elevation = listAllLv[i].Elevation * 0.3048;
                        floor.RevitId = listAllLv[i].Id.IntegerValue;
                        m_Model.GFloorManager.AddGFloor(floor);
                        lowterOrder--;
                    }
                    else if (i == oneScoreLevleIndex && (i + 1) <= (listAllLv.Count - 1))
                    {
                        GFloor floor = new GFloor(listAllLv[i].Name, higherOrder, (listAllLv[i + 1].Elevation - listAllLv[i].Elevation) * GeometryUtil.RATIO / 1000, 1);
                        floor.Elevation = listAllLv[i].Elevation * 0.3048;
                        floor.RevitId = listAllLv[i].Id.IntegerValue;
                        m_Model.GFloorManager.AddGFloor(floor);
                        higherOrder++;
                    }
                    else if (i > oneScoreLevleIndex && i < (listAllLv.Count - 1) && (i + 1) <= (listAllLv.Count - 1))
                    {
                        GFloor floor = new GFloor(listAllLv[i].Name, higherOrder, (listAllLv[i + 1].Elevation - listAllLv[i].Elevation) * GeometryUtil.RATIO / 1000, 1);
                        floor.Elevation = listAllLv[i].Elevation * 0.3048;
                        floor.RevitId = listAllLv[i].Id.IntegerValue;
                        m_Model.GFloorManager.AddGFloor(floor);
                        higherOrder++;
                    }
                    else if (i == (listAllLv.Count - 1))
                    {
                        // The top level has no level above it, so it gets the fixed 3 m height.
                        GFloor floor = new GFloor(listAllLv[i].Name, higherOrder, 3, 1);
                        floor.Elevation = listAllLv[i].Elevation * 0.3048;
                        floor.RevitId = listAllLv[i].Id.IntegerValue;
                        m_Model.GFloorManager.AddGFloor(floor);
                        higherOrder++;
                    }
                }
            }
            // The multi-level branch adds floors bottom-up and always yields at least three, so
            // reversing puts it top-down. The single-level branch already added the top floor
            // first and yields exactly two, so it is left as is.
            if (m_Model.GFloorManager.GFloors.Count != 2)
            {
                m_Model.GFloorManager.GFloors.Reverse();
            }
            try
            {
                if (listBools == null)
                {
                    return;
                }
                if (listBools.Count == 0)
                {
                    return;
                }
                // Export flags are applied by position in the top-down order. If listBools is
                // shorter than GFloors, the out-of-range exception is swallowed and the remaining
                // floors keep their default flag.
                for (int i = 0; i < m_Model.GFloorManager.GFloors.Count; i++)
                {
                    m_Model.GFloorManager.GFloors[i].ExportElement = listBools[i];
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
