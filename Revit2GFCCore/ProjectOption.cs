/*
 * Loads export settings from two XML files under Global.WorkPath into one lazily created
 * ProjectOption and serves them to callers. Instance() creates the object, and its constructor
 * runs Read. Read parses ProductConfig.xml (categories, product name and version, keyword and
 * export-contrast maps) and then OtherConfig.xml (table columns, Sfrc values, layer-thickness
 * rules, element nodes and two system key maps). Each element node is tagged with the thicknesses
 * of the ProLayerThickne rules it matches. Failures are caught per file and printed, which keeps
 * whatever was read before the failure.
 */
using System;

using System.Collections.Generic;
using System.Linq;

using System.Xml;
using R2GCommon;

using Revit2GFCModel.Floor;
using System.Windows.Forms;

namespace Revit2GFCCore
{
    /// <summary>
    /// Display settings for one column of the floor-setting table. readFloorSetting sets every
    /// field from the attribute of the same name without its prefix, so these initial values show
    /// only on instances created elsewhere.
    /// </summary>
    public class ColumnInfo
    {
        
        public string sName = "";
        public string sHeaderText = "";
        public string sColumnType="";
        public int nAlignment = 16;
        public int nAutoSizeMode;
        public int nSortMode;
        public int nWidth;
        public int nMinimumWidth;
        public bool bReadOnly = true;
        public bool bVisible = true;
    }
    /// <summary>
    /// One layer-thickness rule: nThickne applies to any type id listed in the slash-separated
    /// TypeIds whose Sfrc lies in the inclusive range nMinSfrc..nMaxSfrc.
    /// </summary>
    public class ProLayerThickne
    {
        public int nMinSfrc;
        public int nMaxSfrc;
        public string TypeIds = "";
        public int nThickne;
        /// <summary>
        /// Returns nThickne when both the type test and the range test pass, otherwise -1. With
        /// TypeIds "A/B", range 10..20 and thickness 30, ("B", 20) gives 30, while ("C", 15) and
        /// ("A", 21) give -1. A rule whose own thickness is -1 cannot be told apart from no match.
        /// </summary>
        public int TestThickne(string sType,int Sfrc)
        {
            if (TestType(sType) && Sfrc >= nMinSfrc && Sfrc <= nMaxSfrc)
                return nThickne;
            else
                return -1;
        }
        /// <summary>
        /// Checks for exact equality against each slash-separated entry with culture-aware
        /// CompareTo; a null sType throws NullReferenceException.
        /// </summary>
        bool TestType(string sType)
        {
            string[] TypeArry = TypeIds.Split('/');
            for (int i = 0; i < TypeArry.Length; i++)
            {
                if (sType.CompareTo(TypeArry[i]) == 0)
                    return true;
            }
            return false;
        }

    }
    /// <summary>
    /// Holds every setting read from the two config files. The public properties hand out the
    /// stored collections themselves, so changes made through them are seen by every later caller
    /// of Instance().
    /// </summary>
    public class ProjectOption
    {
        private static ProjectOption m_ProjectOption = null;
        private List<string> m_CategoryList = new List<string>();
        private ProjectInfo m_ProjectInfo = new ProjectInfo();
        /// <summary>
        /// Maps each source element to its export target names from ElementExportContrast, with
        /// each value stored once per key.
        /// </summary>
        private MulMap<string> m_defaultElementContrast = new MulMap<string>();
        /// <summary>
        /// Maps each keyword to its element names from ElementKeyword/KeyNode, with no duplicate
        /// values per key; callers receive only a copy, through GetDefalutKeyElement.
        /// </summary>
        private MulMap<string> m_defalutKeyElement = new MulMap<string>();
        /// <summary>
        /// Maps each source element to its defalut attribute; the first entry for a source value
        /// wins, and later ones are ignored.
        /// </summary>
        private Dictionary<string, string> m_exportAsDefalut = new Dictionary<string, string>();

        /// <summary>
        /// Thickness rules in file order; that order decides which rule TestThickne returns when
        /// several match.
        /// </summary>
        private List<ProLayerThickne> m_ProLayerThicknes = new List<ProLayerThickne>();
        /// <summary>
        /// Filled from the SystemNode and SystemKeywordNode elements of OtherConfig.xml
        /// respectively, both using the same per-key duplicate check.
        /// </summary>
        private MulMap<string> m_systemKeyContrast = new MulMap<string>();
        private MulMap<string> m_systemKeyword = new MulMap<string>();
        private List<ColumnInfo> m_ColumnInfos = new List<ColumnInfo>();
        /// <summary>
        /// One node per Elements/Node element, carrying all of its attributes plus a
        /// ProLayerThickne property for each matching rule.
        /// </summary>
        private List<ElementSetNode> m_ElementSetNodeList = new List<ElementSetNode>();
        public MulMap<string> DefaultElementContrast
        {
            get { return m_defaultElementContrast; }
        }
        public Dictionary<string, string> ExportAsDefalut
        {
            get { return m_exportAsDefalut; }
        }
        public MulMap<string> SystemKeyContrast
        {
            get { return m_systemKeyContrast; }
        }
        public MulMap<string> SystemKeyWord
        {
            get { return m_systemKeyword; }
        }
        public List<ColumnInfo> ColumnInfos
        {
            get { return m_ColumnInfos; }
        }
        public List<ElementSetNode> ElementSetNodeList
        {
            get { return m_ElementSetNodeList; }
        }
        /// <summary>
        /// All values from every Sfrcs element, in file order. The field stays null if
        /// OtherConfig.xml has no Sfrcs element or if reading stops before that section.
        /// </summary>
        int[] m_Sfrcs;
        public int[] Sfrcs {
            get { return m_Sfrcs; }
        }
        /// <summary>
        /// Private, so Instance() is the only way to create the object; construction reads both
        /// files at once.
        /// </summary>
        private ProjectOption()
        {
            Read();
        }

        /// <summary>
        /// Creates and reads the settings on the first call only. Later calls return the same
        /// instance without rereading, so Read must be called explicitly to pick up changed files.
        /// </summary>
        public static ProjectOption Instance()
        {
            if (m_ProjectOption == null)
            {
                m_ProjectOption = new ProjectOption();
            }

            return m_ProjectOption;
        }

        /// <summary>
        /// ProductConfig.xml is read before OtherConfig.xml; each method catches its own
        /// exceptions, so a failure in one does not stop the other. A repeated call resets the
        /// category list, product info, key-element map, element-contrast map and system key
        /// contrast. Column infos, thickness rules and element nodes are appended again, and the
        /// export-default and system keyword maps keep their earlier entries.
        /// </summary>
        public void Read()
        {
            readConfig();
            readOtherConfig();
        }

        /// <summary>
        /// Asks each rule in list order and returns the first result other than -1, or -1 when no
        /// rule matches or none were loaded.
        /// </summary>
        public int TestThickne(string sTypeId,int nSfrc)
        {
            foreach(ProLayerThickne item in m_ProLayerThicknes)
            {
                int n=item.TestThickne(sTypeId, nSfrc);
                if(n!=-1)
                    return n;
            }
            return -1;
        }

        /// <summary>
        /// The clears come before the try, so a missing or malformed file leaves these fields empty
        /// instead of holding earlier values. Sections are read in order, and the first exception
        /// abandons the rest. An example is an absent attribute, whose Attributes[...] lookup
        /// returns null and then fails on .Value.
        /// </summary>
        private void readConfig()
        {
            XmlDocument xmlDoc = new XmlDocument();

            m_CategoryList.Clear();

            m_ProjectInfo.productName = "";
            m_ProjectInfo.productVersion = "";

            m_defalutKeyElement.Clear();
            m_defaultElementContrast.Clear();

            try
            {
                string path = System.IO.Path.Combine(Global.WorkPath, "ProductConfig.xml");

                xmlDoc.Load(path);

                // Every Category element needs a value attribute; names are kept as listed,
                // duplicates included, and are later resolved by ReadCategory.
                XmlNodeList categoriesNodeList = xmlDoc.SelectNodes("/ProductConfig/Categorys/Category");
                if (categoriesNodeList != null && categoriesNodeList.Count > 0)
                {
                    foreach (XmlElement category in categoriesNodeList)
                    {
                        m_CategoryList.Add(category.Attributes["value"].Value);
                    }
                }

                XmlNode nodeProductXX = xmlDoc.SelectSingleNode("/ProductConfig/ProductInfo");
                // Once ProductInfo has any child, both Name and Version must exist; if either is
                // missing, the null lookup throws and ends the rest of readConfig.
                if (nodeProductXX != null && nodeProductXX.ChildNodes != null && nodeProductXX.ChildNodes.Count > 0)
                {
                    XmlNode nodeXX1 = nodeProductXX.SelectSingleNode("Name");
                    XmlNode nodeXX2 = nodeProductXX.SelectSingleNode("Version");

                    m_ProjectInfo.productName = nodeXX1.Attributes["value"].Value;
                    m_ProjectInfo.productVersion = nodeXX2.Attributes["value"].Value;
                }



                // The value attribute of each KeyNode is the key, and each child element's value
                // attribute becomes one entry; the as-cast skips non-element children such as
                // comments.
                XmlNodeList nodeList = xmlDoc.SelectNodes("ProductConfig/ElementKeyword/KeyNode");
                if (nodeList != null && nodeList.Count > 0)
                {
                    foreach (var item in nodeList)
                    {
                        XmlElement ele = item as XmlElement;
                        if (ele != null)
                        {
                            XmlNodeList childnodes = ele.ChildNodes;
                            string sKey = ele.Attributes["value"].Value;
                            if (childnodes != null && childnodes.Count > 0)
                            {
                                foreach (var node in childnodes)
                                {
                                    XmlElement tmpele = node as XmlElement;
                                    if (tmpele != null)
                                    {
                                        string strValue = tmpele.Attributes["value"].Value;
                                        // Adds the value only if the key does not already hold an
                                        // equal string, so repeated entries across KeyNodes with
                                        // the same key collapse into one.
                                        bool bAdd = true;
                                        if (m_defalutKeyElement.Keys.Contains(sKey))
                                        {
                                            List<string> elementList = m_defalutKeyElement[sKey];
                                            if (elementList.Exists(x => x.CompareTo(strValue) == 0))
                                            {
                                                bAdd = false;
                                            }
                                        }

                                        if (bAdd)
                                            m_defalutKeyElement.Add(sKey, strValue);
                                    }
                                }
                            }
                        }
                    }
                }

                // Each SourceElement needs both a value and a defalut attribute, or the exception
                // ends readConfig.
                XmlNodeList tmpmNodeList = xmlDoc.SelectNodes("ProductConfig/ElementExportContrast/SourceElement");
                if (tmpmNodeList != null && tmpmNodeList.Count > 0)
                {
                    foreach (XmlElement tmpNode in tmpmNodeList)
                    {
                        XmlNodeList childnodes = tmpNode.ChildNodes;
                        string strValue = tmpNode.Attributes["value"].Value;
                        string strV = tmpNode.Attributes["defalut"].Value;
                        
                        if(!m_exportAsDefalut.Keys.Contains(strValue))
                            m_exportAsDefalut.Add(strValue, strV);
                        // Child values are merged under the source value with the same duplicate
                        // check as the keyword map.
                        if (childnodes != null && childnodes.Count > 0)
                        {
                            foreach (var node in childnodes)
                            {
                                XmlElement tmpele = node as XmlElement;
                                if (tmpele != null)
                                {
                                    string sKey = strValue;
                                    string sValue = tmpele.Attributes["value"].Value;
                                    bool bAdd = true;
                                    if (m_defaultElementContrast.Keys.Contains(sKey))
                                    {
                                        List<string> elementList = m_defaultElementContrast[sKey];
                                        if (elementList.Exists(x => x.CompareTo(sValue) == 0))
                                        {
                                            bAdd = false;
                                        }
                                    }

                                    if (bAdd)
                                        m_defaultElementContrast.Add(sKey, sValue);
                                }
                            }
                        }
                    }

                }



            }
            catch (Exception ex)
            {
                // Nothing is rethrown, so construction through Instance() still succeeds with
                // partly filled settings.
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// readFloorSetting runs first, so an error in the floor settings also skips both system
        /// maps. Only m_systemKeyContrast is cleared here.
        /// </summary>
        private void readOtherConfig()
        {
            XmlDocument xmlDoc = new XmlDocument();
            m_systemKeyContrast.Clear();
            try
            {
                string path = System.IO.Path.Combine(Global.WorkPath, "OtherConfig.xml");

                xmlDoc.Load(path);
                readFloorSetting(xmlDoc);
                // The value attribute of each SystemNode is the key, and each child element's
                // value attribute is an entry; equal strings are stored once per key.
                XmlNodeList nodeList = xmlDoc.SelectNodes("/root/SystemNode");
                if (nodeList != null && nodeList.Count > 0)
                {
                    foreach (var item in nodeList)
                    {
                        XmlElement ele = item as XmlElement;
                        if (ele != null)
                        {
                            string sKey = ele.Attributes["value"].Value;

                            XmlNodeList childnodes = ele.ChildNodes;
                            if (childnodes != null && childnodes.Count > 0)
                            {
                                foreach (var node in childnodes)
                                {
                                    XmlElement tmpele = node as XmlElement;
                                    if (tmpele != null)
                                    {
                                        string strValue = tmpele.Attributes["value"].Value;

                                        bool bAdd = true;
                                        if (m_systemKeyContrast.Keys.Contains(sKey))
                                        {
                                            List<string> elementList = m_systemKeyContrast[sKey];
                                            if (elementList.Exists(x => x.CompareTo(strValue) == 0))
                                            {
                                                bAdd = false;
                                            }
                                        }

                                        if (bAdd)
                                            m_systemKeyContrast.Add(sKey, strValue);
                                    }
                                }
                            }
                        }
                    }
                }
                // The keyword map is not cleared beforehand, but the duplicate check keeps a
                // reread from repeating values.
                XmlNodeList tmpNodeList = xmlDoc.SelectNodes("/root/SystemKeywordNode");
                if (tmpNodeList != null && tmpNodeList.Count > 0)
                {
                    foreach (var item in tmpNodeList)
                    {
                        XmlElement ele = item as XmlElement;
                        if (ele != null)
                        {
                            string sKey = ele.Attributes["value"].Value;

                            XmlNodeList childnodes = ele.ChildNodes;
                            if (childnodes != null && childnodes.Count > 0)
                            {
                                foreach (var node in childnodes)
                                {
                                    XmlElement tmpele = node as XmlElement;
                                    if (tmpele != null)
                                    {
                                        string strValue = tmpele.Attributes["value"].Value;

                                        bool bAdd = true;
                                        if (m_systemKeyword.Keys.Contains(sKey))
                                        {
                                            List<string> elementList = m_systemKeyword[sKey];
                                            if (elementList.Exists(x => x.CompareTo(strValue) == 0))
                                            {
                                                bAdd = false;
                                            }
                                        }

                                        if (bAdd)
                                            m_systemKeyword.Add(sKey, strValue);
                                    }
                                }
                            }
                        }
                    }
                }


                
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Reads the four FloorSeting sections in a fixed order. Thickness rules must be loaded
        /// before the element nodes, because each element is matched against m_ProLayerThicknes as
        /// it is read.
        /// </summary>
        private void readFloorSetting(XmlDocument oDoc)
        {
            XmlNodeList tableNodeList = oDoc.SelectNodes("/root/FloorSeting/Columns/Node");
            if (tableNodeList != null && tableNodeList.Count > 0)
            {
                foreach (var item in tableNodeList)
                {
                    XmlElement ele = item as XmlElement;
                    if (ele != null)
                    {
                        // Every listed attribute must exist. Convert.ToInt32 throws on non-numeric
                        // text, and Convert.ToBoolean accepts only true or false in any letter
                        // case; either failure ends readFloorSetting through the caller's catch.
                        ColumnInfo oObj = new ColumnInfo();
                        oObj.sName = ele.Attributes["Name"].Value;
                        oObj.sColumnType = ele.Attributes["ColumnType"].Value;
                        oObj.sHeaderText = ele.Attributes["HeaderText"].Value;
                        
                        oObj.nAlignment = Convert.ToInt32(ele.Attributes["Alignment"].Value);
                        oObj.nAutoSizeMode = Convert.ToInt32(ele.Attributes["AutoSizeMode"].Value);
                        oObj.nSortMode = Convert.ToInt32(ele.Attributes["SortMode"].Value);
                        oObj.nMinimumWidth = Convert.ToInt32(ele.Attributes["MinimumWidth"].Value);
                        oObj.nWidth = Convert.ToInt32(ele.Attributes["Width"].Value);
                        oObj.bReadOnly = Convert.ToBoolean(ele.Attributes["ReadOnly"].Value);
                        oObj.bVisible = Convert.ToBoolean(ele.Attributes["Visible"].Value);

                        // Widths below 5 are raised to 5: Width="0" becomes 5, and
                        // MinimumWidth="3" becomes 5. Larger values stay unchanged, and Width is
                        // not checked against MinimumWidth.
                        if (oObj.nMinimumWidth < 5)
                            oObj.nMinimumWidth = 5;
                        if (oObj.nWidth < 5)
                            oObj.nWidth = 5;
                        m_ColumnInfos.Add(oObj);

                    }

                }
            }


            // All Sfrcs elements are concatenated: Value="10/20" followed by Value="30" gives [10,
            // 20, 30]. m_Sfrcs is replaced only when at least one element exists and every part
            // parses.
            XmlNodeList nodeList = oDoc.SelectNodes("/root/FloorSeting/Sfrcs");
            if (nodeList != null && nodeList.Count > 0)
            {
                List<int> listSfrc = new List<int>();
                foreach (var item in nodeList)
                {
                    XmlElement ele = item as XmlElement;
                    if (ele != null)
                    {
                        string sValue = ele.Attributes["Value"].Value;
                        string[] sArry = sValue.Split('/');
                        
                        for (int i = 0; i < sArry.Length; i++)
                        {
                            listSfrc.Add(Convert.ToInt32(sArry[i]));
                        }
                    }
                }
                m_Sfrcs = listSfrc.ToArray();

            }
            // Rules are appended in file order, which sets their precedence in
            // ProjectOption.TestThickne.
            nodeList = oDoc.SelectNodes("/root/FloorSeting/ProLayerThicknes/Node");
            if (nodeList != null && nodeList.Count > 0)
            {
                foreach (var item in nodeList)
                {
                    XmlElement ele = item as XmlElement;
                    if (ele != null)
                    {
                        ProLayerThickne oThickne = new ProLayerThickne();
                        oThickne.TypeIds = ele.Attributes["TypeIds"].Value;
                        oThickne.nMaxSfrc = Convert.ToInt32(ele.Attributes["MaxSfrc"].Value);
                        oThickne.nMinSfrc = Convert.ToInt32(ele.Attributes["MinSfrc"].Value);
                        oThickne.nThickne= Convert.ToInt32(ele.Attributes["Value"].Value);

                        m_ProLayerThicknes.Add(oThickne);
                    }

                }
            }
            nodeList = oDoc.SelectNodes("/root/FloorSeting/Elements/Node");
            if (nodeList != null && nodeList.Count > 0)
            {
                foreach (var item in nodeList)
                {
                    XmlElement ele = item as XmlElement;
                    if (ele != null)
                    {
                        ElementSetNode nn = new ElementSetNode();
                        // Every attribute is copied as a string property under its own name.
                        foreach(XmlAttribute arr in ele.Attributes)
                        {
                            nn.AddProperty(arr.Name, arr.Value);
                        }
                        object obj= nn.GetProperty("TypeId");
                        object obj2=nn.GetProperty("Sfrc");
                        // Only nodes with both TypeId and Sfrc are matched. Convert.ToInt32 parses
                        // the stored text, so Sfrc="15" becomes 15 and non-numeric text throws.
                        if(obj!=null && obj2!=null)
                        {
                            string sTypeId=obj.ToString();
                            int nSfrc=Convert.ToInt32(obj2);
                            // Unlike ProjectOption.TestThickne, this loop does not stop at the
                            // first match, so AddProperty is called once for each matching rule,
                            // in rule order.
                            foreach(ProLayerThickne item2 in m_ProLayerThicknes )
                            {
                                int n=item2.TestThickne(sTypeId,nSfrc);
                                if(n!=-1)
                                {
                                    nn.AddProperty("ProLayerThickne", n);
                                }
                            }
                        }
                        m_ElementSetNodeList.Add(nn);
                    }
                }
            }
        }


        /// <summary>
        /// Returns the stored list itself, not a copy.
        /// </summary>
        public List<string> GetProjectCategory()
        {
            return m_CategoryList;
        }
        /// <summary>
        /// ProjectInfo is a struct, so the caller receives a copy and cannot change the stored
        /// values through it.
        /// </summary>
        public ProjectInfo GetProjectInfo()
        {
            return m_ProjectInfo;
        }

        /// <summary>
        /// Builds a new MulMap by re-adding every key and value, rather than handing out the stored
        /// map as the public properties do; adding to the result leaves m_defalutKeyElement
        /// unchanged.
        /// </summary>
        public MulMap<string> GetDefalutKeyElement()
        {
            MulMap<string> tmpmap = new MulMap<string>();

            foreach (string key in m_defalutKeyElement.Keys)
            {
                List<string> eLst = m_defalutKeyElement[key];

                foreach (string strValue in eLst)
                {
                    tmpmap.Add(key, strValue);
                }
            }
            return tmpmap;
        }
        /// <summary>
        /// Copies the SystemNode map the same way as GetDefalutKeyElement.
        /// </summary>
        public MulMap<string> GetDefalutSystemKeyContrast()
        {
            MulMap<string> tmpSytemKeyContrast = new MulMap<string>();

            foreach (string key in m_systemKeyContrast.Keys)
            {
                List<string> eLst = m_systemKeyContrast[key];

                foreach (string strValue in eLst)
                {
                    tmpSytemKeyContrast.Add(key, strValue);

                }
            }
            return tmpSytemKeyContrast;
        }
        /// <summary>
        /// Copies the SystemKeywordNode map the same way, whereas the SystemKeyWord property
        /// returns the stored map itself.
        /// </summary>
        public MulMap<string> GetDefalutSystemKeyword()
        {
            MulMap<string> tmpSytemKeyword = new MulMap<string>();

            foreach (string key in m_systemKeyword.Keys)
            {
                List<string> eLst = m_systemKeyword[key];

                foreach (string strValue in eLst)
                {
                    tmpSytemKeyword.Add(key, strValue);

                }
            }
            return tmpSytemKeyword;
        }


    }
}
