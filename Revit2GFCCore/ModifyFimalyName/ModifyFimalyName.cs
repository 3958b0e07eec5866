/*
 * Loads the document's elements of the configured categories when constructed, groups them into a
 * category, family and type tree for display, collects old-to-new name pairs, and then renames the
 * matching elements in one transaction. The constructor fills the model, getTreeNode walks its
 * elements, addModifyInfo records the renames keyed by old name, and modifyFamilyInfo looks up a
 * key per element and applies the new name. The model and document are static fields, so
 * constructing a second controller rebinds them for every instance.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using R2GCommon;
using Revit2GFCCore.ModifyFimalyName;
using Revit2GFCCore.Option;
using Revit2GFCModel;
using System.Collections.Generic;
namespace Revit2GFCCore.ModifyFimalyName
{
    public class ModifyFimalyNameControler
    {
        public ExternalCommandData commandData;
        private static RevitGFCModel m_model;
        private static Document m_doc;
        private List<ModifyInfo> m_modifyInfo;
        public ModifyFimalyNameControler(Document doc)
        {
            m_doc = doc;
            m_model = new RevitGFCModel(m_doc);
            // getTreeNode and modifyFamilyInfo both iterate m_model.AllElement and never query the
            // document again, so they work on the element set held by the model.
            m_model.ReadElements(ReadCategory.readCategory());
            m_modifyInfo = new List<ModifyInfo>();
        }
        public GridTreeNode getTreeNode()
        {
            GridTreeNode rootNode = new GridTreeNode();
            foreach (Element elem in m_model.AllElement)
            {
                // Every element is registered with the export data, including those that get no
                // tree node.
                m_model.exportData.addElement(elem);
                FamilyData familyData = FamilyDataFunc.GetCategoryAndElementType(elem);
                string strFamilyName = familyData.FamilyName;
                string strCategoryName = familyData.CategoryName;
                string strElementTypeName = familyData.SymbolName;
                // An element gets a node when at least one of its family, type or category names
                // is non-empty; only elements with all three empty are skipped.
                if (strFamilyName.CompareTo("") != 0 || strElementTypeName.CompareTo("") != 0 || strCategoryName.CompareTo("") != 0)
                {
                    int categoryId = InvalidData.ID;
                    int elementTypeId = int.MinValue;
                    categoryId = familyData.CategoryId;
                    elementTypeId = familyData.SymbolId;
                    FamilyTag tag = new FamilyTag(strElementTypeName, elementTypeId);
                    string paraCategory = "";
                    Parameter para = elem.get_Parameter(BuiltInParameter.ELEM_CATEGORY_PARAM_MT);
                    if (null != para)
                    {
                        paraCategory = para.AsValueString();
                        if (paraCategory == null)
                            paraCategory = "";
                    }
                    // The type id string becomes the leaf node's ID, and the category id becomes
                    // the category node's ID.
                    this.addFamilyNodeData(strCategoryName, strFamilyName, strElementTypeName, categoryId.ToString(), elementTypeId.ToString(), rootNode);
                }
            }
            return rootNode;
        }
        /// <summary>
        /// 修改构件或类型的名称
        /// </summary>
        /// <param name="element"></param>
        /// <param name="sNewSymbolName"></param>
        private void modifyElementSymbolName(Element element, string sNewSymbolName)
        {
            if (element is Wall)
            {
                Wall wall = element as Wall;
                WallType walltype = wall.WallType;
                if (null != walltype)
                {
                    walltype.Name = sNewSymbolName;
                }
            }
            else if (element is Opening)
            {
                Opening st = element as Opening;
                st.Name = sNewSymbolName;
            }
            else if (element is FamilyInstance)
            {
                FamilyInstance fm = element as FamilyInstance;
                fm.Symbol.Name = sNewSymbolName;
            }
            else
            {
                element.Name = sNewSymbolName;
            }
        }
        /// <summary>
        /// 修改构件的参数值或类型的名称
        /// </summary>
        /// <param name="element"></param>
        /// <param name="sNewParaValue"></param>
        private void modifyElementParameter(Element element, string sNewParaValue)
        {
            // init runs before the static category-to-parameter mapping is read, so the mapping is
            // ready even when this method is called first.
            FamilyDataFunc.init();
            bool found = false;
            if (FamilyDataFunc.m_CategoryNameMapping.ContainsKey(element.Category.Id.IntegerValue))
            {
                // When the category maps to a parameter name, that parameter is set; if it is
                // unmapped or the set does not report success, the element's type is renamed
                // instead.
                found = ElementUtil.SetParaValue(element, FamilyDataFunc.m_CategoryNameMapping[element.Category.Id.IntegerValue], sNewParaValue, true);
            }
            if (!found)
            {
                Element eletype = element.Document.GetElement(element.GetTypeId());
                if (null != eletype)
                    eletype.Name = sNewParaValue;
            }
        }
        /// <summary>
        /// Entries are unique per oldName. A new pair is stored only if bCanModify accepts it, but
        /// a repeat oldName overwrites newName without that check, so calling ("A","B") and then
        /// ("A","") leaves A mapped to "".
        /// </summary>
        public void addModifyInfo(string oldName, string newName)
        {
            // This local shadows the list field, so the list is reached through this.m_modifyInfo
            // below.
            ModifyInfo m_modifyInfo = findModifyInfo(oldName);
            if (null == m_modifyInfo)
            {
                m_modifyInfo = new ModifyInfo();
                m_modifyInfo.oldName = oldName;
                m_modifyInfo.newName = newName;
                if (m_modifyInfo.bCanModify())
                {
                    this.m_modifyInfo.Add(m_modifyInfo);
                }
            }
            else
            {
                m_modifyInfo.newName = newName;
            }
        }
        /// <summary>
        /// Linear search that returns the first entry whose oldName compares equal under
        /// string.CompareTo, which is culture-sensitive, or null when there is none.
        /// </summary>
        public ModifyInfo findModifyInfo(string oldName)
        {
            for (int i = 0; i < this.m_modifyInfo.Count; i++)
            {
                if (this.m_modifyInfo[i].oldName.CompareTo(oldName) == 0)
                {
                    return this.m_modifyInfo[i];
                }
            }
            return null;
        }
        public void modifyFamilyInfo()
        {
            try
            {
                // All renames run inside one transaction. A failure on one element is swallowed so
                // the remaining elements are still processed and committed. An exception outside
                // that inner catch leaves the using block without Commit and is shown in a dialog.
                using (Transaction t = new Transaction(m_doc))
                {
                    FamilyDataFunc.init();
                    t.Start("sync");
                    foreach (Element elem in m_model.AllElement)
                    {

                        string key = "";
                        // The lookup key is the value of the category's mapped parameter, falling
                        // back to the element name when the category is unmapped or the value is
                        // empty. It must equal an oldName passed to addModifyInfo.
                        if (FamilyDataFunc.m_CategoryNameMapping.ContainsKey(elem.Category.Id.IntegerValue))
                        {
                            key = ElementUtil.GetParaValueByName(elem, FamilyDataFunc.m_CategoryNameMapping[elem.Category.Id.IntegerValue], true);
                        }
                        if (string.IsNullOrEmpty(key))
                        {
                            key = elem.Name;
                        }
                        ModifyInfo m_modifyInfo = findModifyInfo(key);
                        if (null != m_modifyInfo)
                        {
                            try
                            {
                                this.modifyElementParameter(elem, m_modifyInfo.newName);
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                    }
                    t.Commit();
                }
            }
            catch (System.Exception er)
            {
                TaskDialog.Show("错误信息:", er.Message);
            }
        }
        /// <summary>
        /// Each level is matched by its display text, so elements with the same category, family
        /// and type names share one leaf. A new category node's singleTag is "name_&amp;id". Family
        /// nodes get InvalidData.ID. A type name that reappears with a new id has that id appended
        /// with "|&amp;", so ids 101 and 202 give "101|&amp;202".
        /// </summary>
        private void addFamilyNodeData(string categoryName, string familyName, string familyTypeName, string sCategoryID, string sID, GridTreeNode rootNode)
        {
            GridTreeNode categoryNode = rootNode.findInChildren(categoryName);
            if (null == categoryNode)
            {
                categoryNode = new GridTreeNode();
                rootNode.addChild(categoryNode);
                categoryNode.ID = sCategoryID;
                categoryNode.text1 = categoryName;
                categoryNode.singleTag = categoryName + "_&" + sCategoryID;
            }
            GridTreeNode fimalyNode = categoryNode.findInChildren(familyName);
            if (null == fimalyNode)
            {
                fimalyNode = new GridTreeNode();
                categoryNode.addChild(fimalyNode);
                fimalyNode.ID = InvalidData.ID.ToString();
                fimalyNode.text1 = familyName;
            }
            GridTreeNode fimalyTypeNode = fimalyNode.findInChildren(familyTypeName);
            if (null == fimalyTypeNode)
            {
                fimalyTypeNode = new GridTreeNode();
                fimalyNode.addChild(fimalyTypeNode);
                fimalyTypeNode.ID = sID;
                fimalyTypeNode.text1 = familyTypeName;
                fimalyTypeNode.text2 = familyTypeName;
                fimalyTypeNode.singleTag = familyTypeName + "_&" + sID;
            }
            else
            {
                if (!fimalyTypeNode.ID.Contains(sID))
                {
                    fimalyTypeNode.ID = fimalyTypeNode.ID + "|&" + sID;
                }
            }
        }
    }
    public class ModifyInfo
    {
        /// <summary>
        /// A rename is accepted only when the new name is non-empty and differs from the old one,
        /// so old "A" with new "A" returns false.
        /// </summary>
        public bool bCanModify()
        {
            if (newName.CompareTo("") == 0 || newName.CompareTo(oldName) == 0)
            {
                return false;
            }
            return true;
        }
        public string oldName = "";
        public string newName = "";

    }
}
