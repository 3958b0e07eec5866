using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Autodesk.Revit.DB;
#if(REVIT2013 || REVIT2014 || REVIT2015 || REVIT2016)
using Autodesk.Revit.DB.Mechanical;
#elif(REVIT2017)
using Autodesk.Revit.DB.Mechanical;
#endif

namespace Revit2GFCCore
{
    /// <summary>
    /// 导出规则数据
    /// </summary>
    public class ExportRulesData
    {
        public MulMap<string> specialtyToElementMapping;//专业对应构件 对应的是第二个专业和构建之间的关系
        public MulMap<string> specialtyToSystemMapping;//专业对应族类型//"电":电气
        public MulMap<string> elementRulMapping;//规则
        public ExportRulesData()
        {
            specialtyToElementMapping = new MulMap<string>();
            specialtyToSystemMapping = new MulMap<string>();
            elementRulMapping = new MulMap<string>();
        }

    }
    /// <summary>
    /// 导出类型规则管理
    /// </summary>
    public class ExportTypeOption
    {
        private string m_defaultRulesPath;
        /// <summary>
        /// 构件过滤规则
        /// 梁,桁架->结构
        /// 梁->梁
        /// </summary>
        private MulMap<string> m_rulesMap;
        /// <summary>
        /// 系统类型
        /// 电:电气
        /// </summary>
        private MulMap<string> m_systemKeyContrast;
        /// <summary>
        /// 系统类型判定
        /// 电:电气,一览表,配电箱
        /// </summary>
        private MulMap<string> m_systemKeyword;
        private static ExportTypeOption m_ExportTypeManager = null;
        private ExportTypeOption()
        {
            m_rulesMap = new MulMap<string>();
            m_systemKeyword = new MulMap<string>();
            m_systemKeyContrast = new MulMap<string>();
            m_defaultRulesPath = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "gfcdefaultrule_" + ProjectOption.Instance().GetProjectInfo().productName + ".xml";
        }
        public static ExportTypeOption instance()
        {
            if (m_ExportTypeManager == null)
            {
                m_ExportTypeManager = new ExportTypeOption();
            }
            return m_ExportTypeManager;
        }
        public string[] getGCLElements(string strFamilyCat, string strFamily, string strFamilyType)
        {
            var defaultExportElementContrast = ProjectOption.Instance().DefaultElementContrast;
            List<string> defaultElements = new List<string>();
            foreach (var tempString in defaultExportElementContrast.Keys)
            {
                if (tempString == strFamilyCat)
                {
                    defaultElements = defaultExportElementContrast[tempString];
                }
            }
            return defaultElements.ToArray();
        }
        private string getSystemKeyword(string strFamilyCat, string strFamily, string strFamilyType)
        {
            var iter = m_systemKeyword.Keys.GetEnumerator();
            while (iter.MoveNext())
            {
                var strKey = iter.Current;
                var elementList = m_systemKeyword[strKey];
                foreach (var tempString in elementList)
                {
                    if (strFamilyType.Contains(tempString))
                    {
                        return strKey;
                    }
                }
            }
            iter = m_systemKeyword.Keys.GetEnumerator();
            while (iter.MoveNext())
            {
                var strKey = iter.Current;
                var elementList = m_systemKeyword[strKey];
                foreach (var tempString in elementList)
                {
                    if (strFamily.Contains(tempString))
                    {
                        return strKey;
                    }
                }
            }
            iter = m_systemKeyword.Keys.GetEnumerator();
            while (iter.MoveNext())
            {
                var strKey = iter.Current;
                var elementList = m_systemKeyword[strKey];
                foreach (var tempString in elementList)
                {
                    if (strFamilyCat.Contains(tempString))
                    {
                        return strKey;
                    }
                }
            }
            return "";
        }

        public string getGCLExportElement(string strFamilyCat, string strFamily, string strFamilyType, string strSystemType = "")
        {
            var tempSystemType = getSystemKeyword(strFamilyCat, strFamily, strFamilyType);
            string defaultStr = "";
            if (!string.IsNullOrEmpty(tempSystemType))
            {
                strSystemType = tempSystemType;
            }
            //   //内部查出来是"",通过默认查出来defaultElements
            string[] tempBieLeiBelongTo = this.getGCLElements(strFamilyCat, strFamily, strFamilyType); //构件对应的系统
            if (tempBieLeiBelongTo == null || tempBieLeiBelongTo.Length == 0)
            {
                return "";
            }
            else if (tempBieLeiBelongTo.Length == 1)
            {
                return tempBieLeiBelongTo[0];
            }
            //初始化，是系统数据加载
            var belongTobieleiList = new List<string>(tempBieLeiBelongTo);
            //规则判定
            List<string> belongTobieleiList1 = new List<string>();
            foreach (var key in m_rulesMap.Keys)
            {
                foreach (var tempStr in m_rulesMap[key])
                {
                    if (!string.IsNullOrEmpty(tempStr) && strFamilyType.Contains(tempStr)
                        && belongTobieleiList.Exists(x => x.CompareTo(key) == 0))
                    {
                        belongTobieleiList1.Add(key);
                    }
                }
            }

            if (belongTobieleiList1.Count == 0)
            {
                foreach (var key in m_rulesMap.Keys)
                {
                    foreach (var tempStr in m_rulesMap[key])
                    {
                        if (!string.IsNullOrEmpty(tempStr) && strFamily.Contains(tempStr)
                            && belongTobieleiList.Exists(x => x.CompareTo(key) == 0))
                        {
                            belongTobieleiList1.Add(key);
                        }
                    }
                }
            }
            //设置其他导出规则
            if (belongTobieleiList1.Count == 0)
            {
                belongTobieleiList1 = belongTobieleiList;
                if (ProjectOption.Instance().ExportAsDefalut.ContainsKey(strFamilyCat))
                {
                    defaultStr = ProjectOption.Instance().ExportAsDefalut[strFamilyCat];
                }
            }
            else if (belongTobieleiList1.Count == 1)
            {
                return belongTobieleiList1[0];
            }
            foreach (var tempStr in belongTobieleiList1)
            {
                var belongTobieleiListMap = m_systemKeyContrast;
                foreach (var key in belongTobieleiListMap.Keys)
                {
                    if (!string.IsNullOrEmpty(strSystemType) && key.CompareTo(strSystemType) == 0)
                    {
                        foreach (var subStr in belongTobieleiListMap[key])
                        {
                            if (string.Equals(tempStr, subStr))
                            {
                                return subStr;
                            }
                        }
                    }
                }
            }
            if (string.IsNullOrEmpty(defaultStr))
            {
                return belongTobieleiList1[0];
            }
            else
            {
                return defaultStr;
            }
        }
        /// <summary>
        /// 读取默认规则
        /// </summary>
        public void ReadDefaultRuleXML()
        {
            if (!System.IO.File.Exists(m_defaultRulesPath) || !ReadRuleXML(m_defaultRulesPath))
            {
                InitDefalutExportRulesData();
            }
        }
        /// <summary>
        /// 创建默认规则
        /// </summary>
        public void CreateDefaultRule()
        {
            m_rulesMap = ProjectOption.Instance().GetDefalutKeyElement();
        }
        /// <summary>
        /// 初始化默认规则与系统类型对应关系
        /// </summary>
        public void InitDefalutExportRulesData()
        {
            m_rulesMap = ProjectOption.Instance().GetDefalutKeyElement();
            m_systemKeyContrast = ProjectOption.Instance().GetDefalutSystemKeyContrast();
            m_systemKeyword = ProjectOption.Instance().GetDefalutSystemKeyword();
        }
        /// <summary>
        ///读XML文件
        /// </summary>
        public bool ReadRuleXML(string path)
        {
            //1. 实例化一个XmlDocument 对象.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            try
            {
                //2. 装载XML 文件.
                xmldoc.Load(path);
            }
            catch (Exception)
            {
                return false;
            }
            m_rulesMap.Clear();
            m_systemKeyword.Clear();
            m_systemKeyContrast.Clear();
            try
            {
                #region 规则读取
                //2.实例化一个XmlNodeList


                XmlNodeList nodes1 = xmldoc.SelectNodes("root/ElementKeyword/KeyNode");
                if (null != nodes1 && nodes1.Count > 0)
                {
                    foreach (XmlElement tempNode in nodes1)
                    {
                        var xmlNodeList = tempNode.ChildNodes;
                        var key = tempNode.Attributes["value"].Value;
                        if (null != xmlNodeList && xmlNodeList.Count > 0)
                        {
                            foreach (XmlElement xe in xmlNodeList)
                            {
                                var value = xe.Attributes["value"].Value;
                                m_rulesMap.Add(key, value);
                            }
                        }
                        else
                        {
                            m_rulesMap.Add(key, key);
                        }
                    }
                }
                #endregion
                #region 系统类型判定读取
                XmlNodeList nodes2 = xmldoc.SelectNodes("root/SystemKeywordRootNode/SystemKeywordNode");
                if (null != nodes2 && nodes2.Count > 0)
                {
                    foreach (XmlElement tempNode in nodes2)
                    {
                        var xmlNodeList = tempNode.ChildNodes;
                        var key = tempNode.Attributes["value"].Value;
                        if (null != xmlNodeList && xmlNodeList.Count > 0)
                        {
                            foreach (XmlElement xe in xmlNodeList)
                            {
                                var value = xe.Attributes["value"].Value;
                                m_systemKeyword.Add(key, value);
                            }
                        }
                        else
                        {
                            m_systemKeyword.Add(key, key);
                        }
                    }
                }
                #endregion
                #region 系统类型读取
                XmlNodeList nodes3 = xmldoc.SelectNodes("root/SystemRootNode/SystemNode");
                if (null != nodes3 && nodes3.Count > 0)
                {
                    foreach (XmlElement tempNode in nodes3)
                    {
                        var xmlNodeList = tempNode.ChildNodes;
                        var key = tempNode.Attributes["value"].Value;
                        if (null != xmlNodeList && xmlNodeList.Count > 0)
                        {
                            foreach (XmlElement xe in xmlNodeList)
                            {
                                var value = xe.Attributes["value"].Value;
                                m_systemKeyContrast.Add(key, value);
                            }
                        }
                        else
                        {
                            m_systemKeyContrast.Add(key, key);
                        }
                    }
                }
                #endregion
            }
            catch (Exception)
            {
                m_rulesMap.Clear();
                m_systemKeyword.Clear();
                m_systemKeyContrast.Clear();
                return false;
            }
            return true;
        }
        /// <summary>
        ///根据给定的路径，创建文档
        /// </summary>
        public void WriteRuleXML(string path)
        {
            //1. 实例化一个XmlDocument 对象.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.CreateXmlDeclaration("1.0", "utf-8", "yes");//创建xml版本信息，可根据实际情况进行修改
            //2. 创建根节点.
            XmlNode rootNode = xmldoc.CreateElement("root");
            //创建元素规则
            XmlNode keywordRootNode = xmldoc.CreateElement("ElementKeyword");
            foreach (string key in m_rulesMap.Keys)
            {
                XmlNode keyNode = xmldoc.CreateElement("KeyNode");
                XmlAttribute attr = xmldoc.CreateAttribute("value");
                attr.Value = key;
                keyNode.Attributes.Append(attr);
                keywordRootNode.AppendChild(keyNode);
                foreach (string value in m_rulesMap[key])
                {
                    XmlNode valueNode = xmldoc.CreateElement("ValueNode");
                    XmlAttribute attr1 = xmldoc.CreateAttribute("value");
                    attr1.Value = value;
                    valueNode.Attributes.Append(attr1);
                    keyNode.AppendChild(valueNode);
                }
            }
            rootNode.AppendChild(keywordRootNode);
            //3. 构造数据部分
            try
            {
                /*
                 * 添加系统关键字
                 */
                XmlNode systemKeywordRootNode = xmldoc.CreateElement("SystemKeywordRootNode");
                foreach (string key in m_systemKeyword.Keys)
                {
                    XmlNode keyNode = xmldoc.CreateElement("SystemKeywordNode");
                    XmlAttribute attr = xmldoc.CreateAttribute("value");
                    attr.Value = key;
                    keyNode.Attributes.Append(attr);
                    systemKeywordRootNode.AppendChild(keyNode);
                    foreach (string value in m_systemKeyword[key])
                    {
                        XmlNode valueNode = xmldoc.CreateElement("TypeNode");
                        XmlAttribute attr1 = xmldoc.CreateAttribute("value");
                        attr1.Value = value;
                        valueNode.Attributes.Append(attr1);
                        keyNode.AppendChild(valueNode);
                    }
                }
                rootNode.AppendChild(systemKeywordRootNode);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
            try
            {
                /*
                 * 添加系统与构件对应关系
                 */
                XmlNode systemRootNode = xmldoc.CreateElement("SystemRootNode");
                foreach (string key in m_systemKeyContrast.Keys)
                {
                    XmlNode keyNode = xmldoc.CreateElement("SystemNode");
                    XmlAttribute attr = xmldoc.CreateAttribute("value");
                    attr.Value = key;
                    keyNode.Attributes.Append(attr);
                    systemRootNode.AppendChild(keyNode);
                    foreach (string value in m_systemKeyContrast[key])
                    {
                        XmlNode valueNode = xmldoc.CreateElement("ElementNode");
                        XmlAttribute attr1 = xmldoc.CreateAttribute("value");
                        attr1.Value = value;
                        valueNode.Attributes.Append(attr1);
                        keyNode.AppendChild(valueNode);
                    }
                }
                rootNode.AppendChild(systemRootNode);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
            //5. 添加根节点到XmlDocument 对象中.
            xmldoc.AppendChild(rootNode);//根节点必须添加到文档中
            //6. 保存XML 文档
            xmldoc.Save(path);
        }
        public void Save(string path)
        {
            WriteRuleXML(path);
        }
        public ExportRulesData GetExportRulesData()
        {
            ExportRulesData exportRulesData = new ExportRulesData();
            foreach (var key in m_rulesMap.Keys)
            {
                foreach (var value in m_rulesMap[key])
                {
                    exportRulesData.elementRulMapping.Add(key, value);
                }
            }
            foreach (var key in m_systemKeyContrast.Keys)
            {
                foreach (var value in m_systemKeyContrast[key])
                {
                    exportRulesData.specialtyToElementMapping.Add(key, value);
                }
            }
            foreach (var key in m_systemKeyword.Keys)
            {
                foreach (var value in m_systemKeyword[key])
                {
                    exportRulesData.specialtyToSystemMapping.Add(key, value);
                }
            }
            return exportRulesData;
        }
        public void SetExportRulesData(ExportRulesData oExportRulesData)
        {
            if (oExportRulesData == null)
            {
                return;
            }
            m_systemKeyContrast.Clear();
            m_systemKeyword.Clear();
            m_rulesMap.Clear();
            foreach (var key in oExportRulesData.elementRulMapping.Keys)
            {
                foreach (var value in oExportRulesData.elementRulMapping[key])
                {
                    m_rulesMap.Add(key, value);
                }
            }
            foreach (var key in oExportRulesData.specialtyToElementMapping.Keys)
            {
                foreach (var value in oExportRulesData.specialtyToElementMapping[key])
                {
                    m_systemKeyContrast.Add(key, value);
                }
            }
            foreach (var key in oExportRulesData.specialtyToSystemMapping.Keys)
            {
                foreach (var value in oExportRulesData.specialtyToSystemMapping[key])
                {
                    m_systemKeyword.Add(key, value);
                }
            }
        }
        public MulMap<string> rulesMap
        {
            get
            {
                return m_rulesMap;
            }
        }
        public void UpdateRuleXML(string path = "")
        {
            if (string.IsNullOrEmpty(path))
            {
                path = m_defaultRulesPath;
            }
            WriteRuleXML(path);
        }

    }

}
