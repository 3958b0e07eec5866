/*
 * Keeps one shared instance, reached through Current, that turns Revit levels into a numbered
 * floor list and holds component settings for each floor. BuildRFloor collects levels from the
 * host document and the chosen linked documents. It then calls ReadFromDcoument, which restores
 * saved level selections and settings from document storage or picks default selections.
 * BuildGFloor turns the selected levels into GFloor objects: a base floor, negative numbers below
 * ground and positive numbers above. AddGFloor gives each new floor a clone of the defaults set by
 * InitDefaltElementSetInfo, so those defaults must be set first. The settings table is keyed by
 * floor RevitId, is edited through the update, copy and default methods, and
 * WriteFloorSetInfoStorage writes it back as JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using RevitExport;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

using System.Web.Script.Serialization;
using RevitExport.GMP;
using Revit2GFCCore;
using RevitGeometryUtil;

namespace Revit2GFCModel.Floor
{
    public class FloorModel
    {
        /// <summary>
        /// Created on the first call to Current and never replaced afterwards.
        /// </summary>
        private static FloorModel floorModel = null;

        /// <summary>
        /// Multiplies RFloor elevations when GFloor elevations and heights are built; 0.3048 is the
        /// feet-to-metres factor, so a level at 10 becomes 3.048.
        /// </summary>
        private const double SCALE = 0.3048;

        private string _curFloorType = string.Empty;
        /// <summary>
        /// Within this class it is only ever set to true, by setting edits that did not come from
        /// reading the document.
        /// </summary>
        private bool _save;

        private Dictionary<int, List<ElementSetNode>> floorSettingInfoTable = new Dictionary<int, List<ElementSetNode>>();  //Key:GFloor的RevitId Value 构件设置信息
        /// <summary>
        /// In this class the keys are built as the RevitDataId and the Id joined by a comma, both
        /// in ReadFromDcoument and in UpdateCurSelectState.
        /// </summary>
        private Dictionary<string, bool> levelSelectTable = new Dictionary<string, bool>();   //Key 层的名称  Value层的选择状态

        private List<int> concreteCode  = new List<int>();

        private IList<ColumnInfo> columInfos = new List<ColumnInfo>();

        private IList<ProLayerThickness> proLayers = new List<ProLayerThickness>();
        /// <summary>
        /// Template of default settings. AddGFloor and SetGFloorSetAsDefalt clone it, so editing
        /// one floor's list never changes this one.
        /// </summary>
        private IList<ElementSetNode> elementSetNodes = new List<ElementSetNode>();

        private List<RFloor> rFloors = new List<RFloor>();
        private List<GFloor> gFloors = new List<GFloor>();


        private FloorModel()
        {

        }

        public static FloorModel Current()
        {
            if(floorModel == null)
                floorModel = new FloorModel();
            return floorModel;
        }

        /// <summary>
        /// Clears the floor lists, the settings table, the defaults and the concrete codes;
        /// levelSelectTable, proLayers, CurFloorType and Save keep their values.
        /// </summary>
        public void Resert()
        {
            columInfos.Clear();
            elementSetNodes.Clear();
            GFloors.Clear();
            RFloors.Clear();
            FloorSettingInfoTable.Clear();
            ConcreteCode.Clear();
        }

        #region 属性

        public bool Save
        {
            get { return _save; }
            set { _save = value; }
        }

        public Dictionary<int, List<ElementSetNode>> FloorSettingInfoTable
        {
            get { return floorSettingInfoTable; }
        }


        public Dictionary<string, bool> LevelSelectTable
        {
            get { return levelSelectTable; }
        }

        public List<int> ConcreteCode
        {
            get { return concreteCode; }
        }

        public IList<ColumnInfo> ColumInfos
        {
            get { return columInfos; }
        }

        public IList<ProLayerThickness> ProLayers
        {
            get { return proLayers; }
        }

        public IList<ElementSetNode> ElementSetNodes
        {
            get
            {
                return elementSetNodes;
            }
        }

        public List<RFloor> RFloors
        {
            get { return rFloors; }
        }

        public List<GFloor> GFloors
        {
            get { return gFloors; }
        }

        /// <summary>
        /// 第1层(GFloors中FirstFloor的那层)
        /// </summary>
        public GFloor FirstGFloor { get { return gFloors.Find(f => f.FirstFloor); } }

        public string CurFloorType
        {
            get {
                return _curFloorType;
            }
            set {
                _curFloorType = value;
            }
        }

        #endregion 

        #region 方法

        /// <summary>
        /// Asks each ProLayerThickness in list order and returns the first answer that is not -1;
        /// returns -1 when none matches or the list is empty.
        /// </summary>
        public int TestThickne(string sTypeId, int nSfrc)
        {
            int nThick;
            foreach (ProLayerThickness oLayerThick in proLayers)
            {
                nThick = oLayerThick.TestThickne(sTypeId, nSfrc);
                if (nThick != -1)
                {
                    return nThick;
                }
            }

            return -1;
        }

        #region 设置信息

        /// <summary>
        /// 设定各楼层构件设置的默认值(OtherConfig.xml中的构件设置)
        /// </summary>
        public static void InitDefaltElementSetInfo(List<ElementSetNode> oDefaults)
        {
            // Stores the given node objects themselves; copies are made only later, when a floor
            // takes its defaults.
            Current().elementSetNodes.Clear();
            foreach (ElementSetNode oNode in oDefaults)
            {
                Current().elementSetNodes.Add(oNode);
            }
        }

        public void AddRFloor(RFloor oFloor)
        {
            rFloors.Add(oFloor);
        }

        public RFloor FindRFloorById(int nId)
        {
            return rFloors.Find(e => e.Id == nId);
        }

        /// <summary>
        /// 按高度(米)找所在楼层。useOffset时高度加上offset。
        /// 正好在两层交界(误差tolerance内)时，bGreater取上层，否则取下层。找不到返回null。
        /// </summary>
        public GFloor FindGFloor(double dElevation, bool useOffset, double dOffset, bool bGreater, double dTolerance)
        {
            double dValue = useOffset ? dElevation + dOffset : dElevation;
            // Returns the first floor that matches in gFloors order, which after BuildGFloor means
            // the highest floor first.
            foreach (GFloor oFloor in gFloors)
            {
                double dBottom = oFloor.Elevation;
                double dTop = oFloor.Elevation + oFloor.Height;
                // Example, with a floor from 0 to 3 and a tolerance of 0.01: with bGreater, a
                // value of 3.0 fails here because it is not below 2.99, and it matches the floor
                // above. Without bGreater it matches this floor, because 3.0 <= 3.01.
                if (bGreater)
                {
                    if (dValue >= dBottom - dTolerance && dValue < dTop - dTolerance)
                        return oFloor;
                }
                else
                {
                    if (dValue > dBottom + dTolerance && dValue <= dTop + dTolerance)
                        return oFloor;
                }
            }
            return null;
        }

        /// <summary>
        /// 更新一个构件设置；不是从文档读入(bIsRead为false)时标记需要保存
        /// </summary>
        public void UpdateGFloorSetInfo(int nLevelID, ElementSetNode oElementSetNode, bool bIsRead)
        {
            UpdateGFloorSettingInfo(nLevelID, oElementSetNode);
            if (!bIsRead)
                Save = true;
        }

        public void UpdateGFloorSetInfo(int nLevelID, List<ElementSetNode> oFloorSetInfo, bool bIsRead)
        {
            UpdateGFloorSettingInfo(nLevelID, oFloorSetInfo);
            if (!bIsRead)
                Save = true;
        }

        public List<ElementSetNode> GetFloorSettingInfo(int levelId)
        {
           // Returns the stored list itself, so changes the caller makes to it change the table
           // directly.
           if(floorSettingInfoTable.ContainsKey(levelId))
                return floorSettingInfoTable[levelId];
           return null;
        }


        /// <summary>
        /// 添加一个楼层
        /// </summary>
        /// <param name="oFloor"></param>
        public void AddGFloor(GFloor oFloor)
        {
            // Only a RevitId not yet in the table gets a default list, so an entry read from
            // storage is kept. Base floors all use RevitId -1 and share one entry.
            if (!floorSettingInfoTable.ContainsKey(oFloor.RevitId))
            {
                floorSettingInfoTable.Add(oFloor.RevitId, createDefaltElementSetInfo());
            }
          
            GFloors.Add(oFloor);
        }


        private List<ElementSetNode> createDefaltElementSetInfo()
        {
            return CloneFloorSetting(elementSetNodes);
        }

        public void SetGFloorSetAsDefalt(int nLevelId)
        {
            if (floorSettingInfoTable.ContainsKey(nLevelId))
            {
                floorSettingInfoTable[nLevelId] = createDefaltElementSetInfo();
                Save = true;
            }
        }

        public ElementSetNode GetFloorSettingInfo(int gFloorRevitId, string sTypeID)
        {
            List<ElementSetNode> oElements = GetFloorSettingInfo(gFloorRevitId);

            if (oElements == null)
                return null;

            // Compares the string form of each node's TypeId with sTypeID and returns the first
            // equal one; nodes without a TypeId are skipped.
            foreach (ElementSetNode oElement in oElements)
            {
                object o = oElement.GetProperty("TypeId");
                if (o != null)
                {
                    string typeId = o.ToString();

                    if (typeId.CompareTo(sTypeID) == 0)
                    {
                        return oElement;
                    }
                }

            }

            return null;
        }

        public ElementSetNode GetFloorSettingInfo(string setNodeName, int floorRevitId)
        {
            List<ElementSetNode> oElements = GetFloorSettingInfo(floorRevitId);

            if (oElements != null)
                return oElements.Find(e => e.GetProperty("ElementName").ToString() == setNodeName);

            return null;
        }

        public void UpdateGFloorSettingInfo(int nLevelID, ElementSetNode oElementSetNode)
        {
            if (floorSettingInfoTable.ContainsKey(nLevelID))
            {
                List<ElementSetNode> oElementSets = floorSettingInfoTable[nLevelID];

                // The static object.Equals treats two equal TypeId values as a match, and also two
                // null ones.
                IEnumerable<ElementSetNode> oResult = oElementSets.Where(e => Equals(e.GetProperty("TypeId"), oElementSetNode.GetProperty("TypeId")));

                if (oResult.Count() > 0)
                {
                    ElementSetNode oRealIns = oResult.FirstOrDefault();
                    // Puts the new node at the position of the first match, so list order is kept.
                    // Nothing changes when the level is unknown or no node matches, and Save is
                    // set only by the UpdateGFloorSetInfo wrappers.
                    oElementSets[oElementSets.IndexOf(oRealIns)] = oElementSetNode;
                }
            }
        }


        public void UpdateGFloorSettingInfo(int nLevelID, List<ElementSetNode> oFloorSetInfo)
        {
            if (floorSettingInfoTable.ContainsKey(nLevelID))
            {
                // Stores the caller's list object without copying it; levels not already in the
                // table are ignored.
                floorSettingInfoTable[nLevelID] = oFloorSetInfo;
            }
        }

        public void CopyGFloorSetInfoToAllGFloor(List<int> oLevelIds, List<ElementSetNode> oFloorSetInfos)
        {
            foreach (int nLevelId in oLevelIds)
            {
                // The indexer also adds ids that are not yet in the table. Each level gets its own
                // clone, so a later edit to one level does not reach the others.
                floorSettingInfoTable[nLevelId] = CloneFloorSetting(oFloorSetInfos);

            }
            Save = true;

        }

        //深度复制
        private List<ElementSetNode> CloneFloorSetting(IList<ElementSetNode> oElementSetNodes)
        {
            List<ElementSetNode> oNewSetNodes = new List<ElementSetNode>();

            foreach (ElementSetNode oElementSetNode in oElementSetNodes)
            {
                oNewSetNodes.Add(oElementSetNode.Clone());
            }

            return oNewSetNodes;
        }

        #endregion

        #region 数据库读写

        public IList<RFloor> CombainLevels(List<int> linkIds)
        {
            List<RFloor> oFloors = new List<RFloor>();


            foreach (RevitData oData in RevitModel.Current().RevitDataCollection)
            {
                // Host documents are always included; a linked document is skipped unless its
                // UniqueID is in linkIds.
                if (oData.Document.IsLinked && (!linkIds.Contains(oData.UniqueID)))
                {
                    continue;
                }

                foreach (RFloor floor in oData.Levels)
                {
                    // A level within 1/1000 of an elevation already taken is dropped, so the
                    // document that comes earlier in the collection wins. For example, of 10.0 and
                    // 10.0005 only the first is kept.
                    if (oFloors.Exists(cur => Math.Abs(cur.Elevation - floor.Elevation) < 1d / 1000))
                        continue;

                    if (oData.Document.IsLinked)
                    {
                        // Only levels from linked documents get RevitDataId set here; host levels
                        // keep their existing value.
                        floor.RevitDataId = oData.UniqueID;
                    }


                    oFloors.Add(floor);

                }




            }

            return oFloors;
        }

        public void BuildRFloor(List<int> linkIds)
        {
            IList<RFloor> allRFlos = CombainLevels(linkIds);

            // An empty result leaves RFloors as they are and skips reading stored settings.
            if (allRFlos.Count > 0)
            {
                RFloors.Clear();
                RFloors.AddRange(allRFlos);
                ReadFromDcoument();
            }
        }

        public void BuildGFloor()
        {
            // Sorts rFloors by rising elevation, so that selectFloors runs from the bottom up and
            // the height of each floor can be taken from the gap to the next selected level.
            List<RFloor> allDatas = new List<RFloor>(rFloors);
            rFloors.Clear();
            foreach (RFloor floor in allDatas.OrderBy(floor => floor.Elevation))
            {
                rFloors.Add(floor);

            }

            GFloors.Clear();

            List<RFloor> selectFloors = RFloors.Where(e => e.Selected).ToList();
            // With exactly one level selected, that level becomes floor 1 with height 3, and a
            // base floor 3 below it is added.
            if (selectFloors.Count == 1)
            {
                GFloor gFloor = new GFloor(selectFloors[0].Name, 1, 3, 1);
                gFloor.Elevation = Math.Round(selectFloors[0].Elevation * SCALE, 3);

                GFloor baseFloor = new GFloor("基础层", 0, 3, 1);
                baseFloor.Elevation = Math.Round((selectFloors[0].Elevation * SCALE - 3), 3);
                gFloor.RevitId = selectFloors[0].Id;

                AddGFloor(gFloor);

                baseFloor.RevitId = -1;
                AddGFloor(baseFloor);
            }
            else
            {
                // Finds the first selected level at or above zero (within 1e-6). The index stays 0
                // when all levels are below zero, and then the lowest level is numbered as floor
                // 1.
                int nSelectZeroIndex = 0;
                for (int i = 0; i < selectFloors.Count; ++i)
                {
                    if (Math.Abs(selectFloors[i].Elevation - 0) < Math.Pow(10, -6) || selectFloors[i].Elevation > 0)
                    {
                        nSelectZeroIndex = i;
                        break;
                    }
                }

                int nAboveGround = 1;
                // Counts down, so with two selected levels below zero they get the numbers -2 and
                // then -1.
                int nUnder = nSelectZeroIndex;

                // Trace with selected elevations -10, 0, 10 and 20. The base floor sits at -6.048.
                // Level -10 becomes floor -1 at -3.048 with height 3.048. Level 0 becomes floor 1
                // at 0, and level 10 becomes floor 2 at 3.048. Level 20, the last one, becomes
                // floor 3 at 6.096 with the fixed height 3.
                for (int i = 0; i < selectFloors.Count; i++)
                {
                    if (i == 0)
                    {
                        GFloor baseFloor = new GFloor("基础层", 0, 3, 1);
                        baseFloor.Elevation = Math.Round(selectFloors[0].Elevation * SCALE - 3, 3);
                        baseFloor.RevitId = -1;
                        AddGFloor(baseFloor);
                    }

                    if (i < nSelectZeroIndex && i + 1 <= selectFloors.Count - 1)
                    {
                        // The height is the gap to the next selected level, scaled and rounded to
                        // three decimal places.
                        GFloor gFloor = new GFloor(selectFloors[i].Name,(-nUnder), Math.Round((selectFloors[i + 1].Elevation - selectFloors[i].Elevation) * SCALE, 3), 1);
                        gFloor.Elevation = Math.Round(selectFloors[i].Elevation * SCALE, 3);
                        gFloor.RevitId = selectFloors[i].Id;
                        AddGFloor(gFloor);
                        nUnder--;
                    }
                    else if (i == nSelectZeroIndex && i + 1 <= selectFloors.Count - 1)
                    {
                        GFloor gFloor = new GFloor(selectFloors[i].Name,nAboveGround, Math.Round((selectFloors[i + 1].Elevation - selectFloors[i].Elevation) * SCALE, 3), 1);
                        gFloor.Elevation = Math.Round(selectFloors[i].Elevation * SCALE, 3);
                        gFloor.RevitId = selectFloors[i].Id;
                        AddGFloor(gFloor);
                        nAboveGround++;
                    }
                    else if (i > nSelectZeroIndex && i < selectFloors.Count - 1 && i + 1 <= selectFloors.Count - 1)
                    {
                        GFloor gFloor = new GFloor(selectFloors[i].Name,nAboveGround, Math.Round((selectFloors[i + 1].Elevation - selectFloors[i].Elevation) * SCALE, 3), 1);
                        gFloor.Elevation = Math.Round(selectFloors[i].Elevation * SCALE, 3);
                        gFloor.RevitId = selectFloors[i].Id;
                        AddGFloor(gFloor);
                        nAboveGround++;
                    }
                    else if (i == selectFloors.Count - 1)
                    {
                        GFloor gFloor = new GFloor(selectFloors[i].Name, nAboveGround, 3, 1);
                        gFloor.Elevation =Math.Round(selectFloors[i].Elevation * SCALE,3);
                        gFloor.RevitId = selectFloors[i].Id;
                        AddGFloor(gFloor);
                        nAboveGround++;
                    }
                }
            }
            // The multi-level branch adds floors bottom first, so reversing the list puts the
            // highest floor first. A count of 2 arises only in the single-level branch, which
            // already added the floor before the base floor.
            if (GFloors.Count != 2)
                GFloors.Reverse();

            // After this, rFloors no longer has the rising order used above; its order follows
            // RFloor.OrderByBigger.
            rFloors.Sort(RFloor.OrderByBigger);
        }

        public void WriteFloorSetInfoStorage(string floorType)
        {
            Document pDoc = RevitModel.Current().CurDocument;

            JavaScriptSerializer oSerializer = new JavaScriptSerializer();

            // JavaScriptSerializer only serializes dictionaries with string keys, so each RevitId
            // becomes a string here; ReadFromDcoument turns it back with Convert.ToInt32.
            Dictionary<string, List<ElementSetNode>> dicFloorSetInfo = floorSettingInfoTable.Keys.ToDictionary(id => id.ToString(), id => floorSettingInfoTable[id]);

            string sFloorSetInfo = oSerializer.Serialize(dicFloorSetInfo);

            StoragerManager.GetInstance(pDoc).SetFloorSetInfo(sFloorSetInfo);

            // The floor type is stored separately from the settings JSON, in the same storage for
            // the current document.
            StoragerManager.GetInstance(pDoc).SetFloorType(floorType);
        }

        public void UpdateCurSelectState(List<RFloor> listRFloors)
        {
            levelSelectTable.Clear();

            string sKey;
            foreach (RFloor rFloor in listRFloors)
            { 
                 sKey = rFloor.RevitDataId+","+rFloor.Id;
                 levelSelectTable[sKey] = rFloor.Selected;
            }

        }

        /// <summary>
        /// 无获取默认
        /// </summary>
        public void ReadFromDcoument()
        {
            // Any exception thrown in this body is caught and dropped, which leaves whatever had
            // already been assigned before it.
            try
            {
                Document pDoc = RevitModel.Current().CurDocument;

                JavaScriptSerializer oSerializer = new JavaScriptSerializer();

                string setJson = string.Empty;

                Dictionary<string, bool> oRFloors = StoragerManager.GetInstance(pDoc).GetChooseRFloor();

                string sKey = "";
                // A null map means no selection was saved, so default selections are chosen.
                // Otherwise only levels whose key is in the map have Selected overwritten, and the
                // rest keep their current flag.
                if (null == oRFloors)// 没取到默认就选择
                {
                    SetFloorSelect();
                }
                else
                {
                    RFloor cur;
                    foreach (RFloor oFloor in rFloors)
                    {
                        cur = oFloor;

                        sKey = string.Format("{0},{1}", cur.RevitDataId, cur.Id);

                        if (oRFloors.ContainsKey(sKey))
                        {
                            cur.Selected = oRFloors[sKey];
                        }

                    }
                }

                setJson = StoragerManager.GetInstance(pDoc).GetFloorSetInfo();

                CurFloorType = StoragerManager.GetInstance(pDoc).GetFloorType();

                if (!string.IsNullOrEmpty(setJson))
                {

                    Dictionary<string, List<ElementSetNode>> dicFloorSetInfo = oSerializer.Deserialize<Dictionary<string, List<ElementSetNode>>>(setJson);

                    if (dicFloorSetInfo != null)
                    {
                        // The table is replaced only when the first list read has entries.
                        // Replacing it swaps in a whole new dictionary, so floors missing from the
                        // stored JSON lose their entries.
                        if (dicFloorSetInfo.Values.Count > 0 && dicFloorSetInfo.Values.First().Count > 0)
                            floorSettingInfoTable = dicFloorSetInfo.Keys.ToDictionary(id => Convert.ToInt32(id), id => dicFloorSetInfo[id]);
                    }
                }

                // Rebuilt from the final Selected flags, so it matches whichever path set them
                // above.
                levelSelectTable.Clear();

                foreach (RFloor oFloor in rFloors)
                {
                    RFloor cur = oFloor;
                    sKey = cur.RevitDataId + "," + cur.Id;
                    levelSelectTable[sKey] = cur.Selected;
                }


            }
            catch (Exception)
            {
            }

        }

        private void SetFloorSelect()
        {
            List<RFloor> allDatas = new List<RFloor>(rFloors);
            rFloors.Clear();
            foreach (RFloor floor in allDatas.OrderBy(floor => floor.Elevation))
            {
                rFloors.Add(floor);

            }

            // The selection is spaced out greedily. dPriorSel starts at double.MinValue, so the
            // first level's difference is enormous. Each later level is measured against the last
            // level that was selected, not the last level seen.
            double dPriorSel = double.MinValue;
            foreach (RFloor current in rFloors)
            {

                if (((current.Elevation - dPriorSel) * GeometryUtil.RATIO / 1000) > 0.5)
                {
                    current.Selected = true;

                    dPriorSel = current.Elevation;
                }
            }

            // Only an elevation exactly equal to 0 counts as the ground level here.
            if (rFloors.Count(e => e.Elevation.Equals(0)) != 0)
            {
                RFloor zeroFloor = rFloors.FirstOrDefault(e => e.Elevation.Equals(0));

                if (zeroFloor != null)
                    zeroFloor.Selected = true;

                // 取小于0层中最大层
                List<RFloor> downGround = rFloors.Where(e => e.Elevation < 0).ToList();

                RFloor bestFloor = null;

                double max = double.MinValue;

                foreach (RFloor floor in downGround)
                {
                    if (floor.Elevation > max)
                    {
                        max = floor.Elevation;
                        bestFloor = floor;
                    }
                }

                // The highest level below zero is deselected when its scaled elevation is above
                // -0.5, that is, when it lies just under level zero.
                if (bestFloor != null && ((bestFloor.Elevation * GeometryUtil.RATIO / 1000f) > -0.5f))
                {
                    bestFloor.Selected = false;
                }
            }
        }
        #endregion
        #endregion
    }
}
