using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.UI;
using Revit2GFCModel;

namespace Revit2GFCControls.ElementVisibility
{
    /// <summary>
    /// 构件显隐面板：列出当前模型的族类型，勾选的为显示。
    /// 状态存于各RevitData.VData，由StoragerManager存入文档。
    /// </summary>
    public class ElementVisibilityPage : UserControl, IDockablePaneProvider
    {
        private static ElementVisibilityPage _current;

        private CheckedListBox _symbols;
        /// <summary>
        /// 列表各行对应的模型和族类型
        /// </summary>
        private List<KeyValuePair<RevitData, FamilyTag>> _rows = new List<KeyValuePair<RevitData, FamilyTag>>();

        private ElementVisibilityPage()
        {
            _symbols = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            Controls.Add(_symbols);
        }

        public static ElementVisibilityPage Current()
        {
            if (_current == null)
                _current = new ElementVisibilityPage();
            return _current;
        }

        public void SetupDockablePane(DockablePaneProviderData data)
        {
            data.FrameworkElement = this;
        }

        /// <summary>
        /// 按当前模型重新列出族类型；没有记录的族类型为显示(1)
        /// </summary>
        public void LoadData()
        {
            _rows.Clear();
            _symbols.Items.Clear();
            foreach (RevitData data in RevitModel.Current().RevitDataCollection)
            {
                foreach (FamilyTag tag in data.SymbolTable.Keys)
                {
                    if (!data.VData.SymbolVisibleTable.ContainsKey(tag))
                        data.VData.SymbolVisibleTable[tag] = 1;
                    _rows.Add(new KeyValuePair<RevitData, FamilyTag>(data, tag));
                    _symbols.Items.Add(tag.Name, data.VData.SymbolVisibleTable[tag] == 1);
                }
            }
        }

        /// <summary>
        /// 面板的勾选状态写回模型；save时存入当前文档
        /// </summary>
        public void UpLoad(bool save)
        {
            for (int i = 0; i < _rows.Count; i++)
            {
                _rows[i].Key.VData.SymbolVisibleTable[_rows[i].Value] = _symbols.GetItemChecked(i) ? 1 : 0;
            }
            if (save && RevitModel.Current().CurDocument != null)
            {
                StoragerManager manager = StoragerManager.GetInstance(RevitModel.Current().CurDocument);
                manager.SetSymbolVisibleTable();
                manager.SetFloorVisibleTable();
            }
        }
    }
}
