/*
 * Shows the model-check results held in CheckModelData.g_CheckModelData as a three-level tree
 * (check kind, error entry, related elements) and lets the user act on the selected rows through a
 * right-click menu that is rebuilt on each right-button press. Because the form is modeless, it
 * makes no Revit edits itself: it fills a handler object with a request, a view and ids or error
 * entries, then raises the matching ExternalEvent, which Revit runs later. The constructor creates
 * two events, one for viewing or repairing elements and one for disabling the temporary view mode.
 * GetAvailableView3D picks the 3D view used both when viewing and when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace ModelCheck
{
	public partial class ShowCheckErrsForm : Form
	{
		#region ExternalEvent Modeless dialog
		/// <summary>
		/// Gives access to the active UI document; the handler fields keep the objects whose
		/// properties are set before each Raise.
		/// </summary>
		ExternalCommandData m_Command;
		CheckElementsExternEventHander m_Hander;
		ExternalEvent m_ExtrenEvent;

		/// <summary>
		/// Set from outside when the document is closing, so that form_Closed makes no Revit calls.
		/// </summary>
		bool bDocumentClosing = false;
		/// <summary>
		/// 文档关闭
		/// </summary>
		public bool DocumentClosing
		{
			get { return this.bDocumentClosing; }
			set { this.bDocumentClosing = value; }
		}
		#region 禁用视图临时模式
		DisableViewTempExternEventHander m_DisableTemp;
		ExternalEvent m_disableViewTempExtrenEvent;
		#endregion

		#endregion

		/// <summary>
		/// InitializeComponent must run before initTreeListView, because it creates
		/// treeListViewErrs, which the tree setup fills.
		/// </summary>
		public ShowCheckErrsForm(ExternalCommandData cmd)
		{
			m_Command = cmd;
			m_DisableTemp = new DisableViewTempExternEventHander();
			this.m_disableViewTempExtrenEvent = ExternalEvent.Create(m_DisableTemp);

			m_Hander = new CheckElementsExternEventHander(Request.ViewElement);
			this.m_ExtrenEvent = ExternalEvent.Create(m_Hander);
			InitializeComponent();
			initTreeListView();
		}

		/// <summary>
		/// One shared menu whose items are cleared and rebuilt on every right-click.
		/// </summary>
		ContextMenuStrip menuStrip = new ContextMenuStrip();	// 右键菜单
		private void AddContextMenuStrip()
		{
			treeListViewErrs.ContextMenuStrip = this.menuStrip;
			this.treeListViewErrs.MouseDown += EventHandler_TreeListViewMouseDown;
		}

		/// <summary>
		/// Image index 0 marks check-kind rows and 1 all others. Error rows carry their
		/// ErrDictionary in Tag and element rows their Element; kind rows and the "相关图元" grouping
		/// rows have no Tag, so view and repair ignore them. Each row adds two subitems to fill the
		/// three columns.
		/// </summary>
		private void initTreeListView()
		{
			#region 处理TreeListView事件

			AddContextMenuStrip();
			treeListViewErrs.CheckBoxes = CheckBoxesTypes.None;
			treeListViewErrs.BackColor = Color.White;

			#region 显示图标
			ImageList imgList = new ImageList();
			imgList.Images.Add(global::ModelCheck.Properties.Resources.ParentNode);
			imgList.Images.Add(global::ModelCheck.Properties.Resources.ChildNode);
			this.treeListViewErrs.SmallImageList = imgList;
			#endregion

			treeListViewErrs.Columns.Add("构件类型", 300);
			treeListViewErrs.Columns.Add("状态", 100);
			treeListViewErrs.Columns.Add("错误描述", 500);
			CheckModelData data = CheckModelData.g_CheckModelData;
			foreach (KeyValuePair<CheckKind, List<ErrDictionary>> dic in data.DicErrs)
			{
				TreeListViewItem tItem = new TreeListViewItem();
				tItem.BackColor = Color.LightGray;
				tItem.Text = CkeckKindConvert.ToString(dic.Key);
				tItem.ImageIndex = 0;
				tItem.SubItems.Add("");
				tItem.SubItems.Add(CkeckKindConvert.ToDescript(dic.Key));

				foreach (ErrDictionary subItem in dic.Value)
				{

					TreeListViewItem tSubItem_1 = new TreeListViewItem();
					tSubItem_1.Text = subItem.Title;
					tSubItem_1.ImageIndex = 1;
					tSubItem_1.Tag = subItem;
					tSubItem_1.BackColor = Color.LightSkyBlue;
					tSubItem_1.SubItems.Add(RepairConvert.ToString(subItem.Repair));
					tSubItem_1.SubItems.Add(subItem.Descript);
					tItem.Items.Add(tSubItem_1);
					tItem.Expand();

					TreeListViewItem tSubItem_2 = new TreeListViewItem();
					tSubItem_2.Text = "相关图元";
					tSubItem_2.ImageIndex = 1;
					tSubItem_2.SubItems.Add("");
					tSubItem_2.SubItems.Add("");
					tSubItem_1.Items.Add(tSubItem_2);
					tSubItem_1.Expand();

					foreach (Element ele in subItem.Elements)
					{
						TreeListViewItem tSubItem_3 = new TreeListViewItem();
						tSubItem_3.Text = ele.Name;
						tSubItem_3.ImageIndex = 1;
						tSubItem_3.Tag = ele;
						tSubItem_3.SubItems.Add("");
						tSubItem_3.SubItems.Add("");
						tSubItem_2.Items.Add(tSubItem_3);
					}
					tSubItem_2.Expand();
				}
				treeListViewErrs.Items.Add(tItem);
			}

			#endregion
		}

		/// <summary>
		/// "-" adds a separator and returns null; null or empty text adds nothing and returns null;
		/// any other text adds an item with the optional click handler and returns it.
		/// </summary>
		private ToolStripMenuItem AddContextMenu(string text, ToolStripItemCollection cms,
			EventHandler callback)
		{
			if (text == "-")
			{
				ToolStripItem groupSeparator = new ToolStripSeparator();
				cms.Add(groupSeparator);
				return null;
			}
			else if (!String.IsNullOrEmpty(text))
			{
				ToolStripMenuItem item = new ToolStripMenuItem(text);
				if (callback != null)
				{
					item.Click += new System.EventHandler(callback);
				}
				cms.Add(item);
				item.Font = new Font("微软雅黑", 9, FontStyle.Regular);
				return item;
			}
			return null;
		}

		/// <summary>
		/// 查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuStrip_View(Object sender, EventArgs e)
		{
			// An error row adds all its elements, so an element appears twice in the list when
			// both it and its error row are selected.
			List<Element> elementList = new List<Element>();
			foreach (TreeListViewItem tItem in treeListViewErrs.SelectedItems)
			{
				if (tItem.Tag is ErrDictionary)
				{
					elementList.AddRange((tItem.Tag as ErrDictionary).Elements);
				}

				if (tItem.Tag is Element)
				{
					elementList.Add(tItem.Tag as Element);
				}
			}

			#region 获取Ids
			IList<Autodesk.Revit.DB.ElementId> ids = new List<ElementId>();
			foreach (Element ele in elementList)
			{
				ids.Add(ele.Id);
			}
			#endregion
			#region 获取可用三维

			Autodesk.Revit.DB.View3D av3d = GetAvailableView3D();
			#endregion

			#region 查看图元

			// The disable-temporary-mode event is raised before the view event; both run only when
			// Revit processes them, and av3d is null when no suitable 3D view was found.
			m_DisableTemp.View = av3d;
			m_disableViewTempExtrenEvent.Raise();

			//Modeless 无法启用事务
			m_Hander.Request = Request.ViewElement;
			m_Hander.View = av3d;
			m_Hander.Ids = ids;
			m_ExtrenEvent.Raise();

			#endregion
		}

		/// <summary>
		/// Each selected error that is still repairable is added to the handler's ErrDics and the
		/// event is raised; the row is then marked Already with status "已修复", so the Repair entry
		/// is no longer offered for it.
		/// </summary>
		private void menuStrip_Repair(Object sender, EventArgs arg)
		{
			string strMsg = "";
			foreach (TreeListViewItem tItem in treeListViewErrs.SelectedItems)
			{
				if (tItem.Tag is ErrDictionary)
				{
					ErrDictionary errDic = tItem.Tag as ErrDictionary;
					if (errDic.Repair != Repair.Manual && errDic.Repair != Repair.Already)
					{
						m_Hander.Request = Request.RepairElement;
						m_Hander.ErrDics.Add(errDic);
						m_ExtrenEvent.Raise();

						string reStr = m_Hander.RepairResult;
						strMsg += reStr;

						errDic.Repair = Repair.Already;
						tItem.SubItems[1].Text = "已修复";
					}
				}
			}
		}

		#region 右键菜单

		/// <summary>
		/// "查看" is added when any selected row carries an error or an element, and "修复" only when
		/// some selected error is still repairable. "全部折叠" and "全部展开" are always added once the
		/// tree is not empty. For example, selecting only a kind row shows just those two entries.
		/// </summary>
		private void EventHandler_TreeListViewMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
				return;

			if (treeListViewErrs.Items.Count < 1)
				return;

			SelectedTreeListViewItemCollection items = treeListViewErrs.SelectedItems;
			this.menuStrip.Items.Clear();

			if (items.Count > 0)
			{
				bool bHasSelectItem = false;
				bool bHasRepair = false;

				foreach (TreeListViewItem subItem in items)
				{
					if (subItem.Tag is ErrDictionary || subItem.Tag is Element)
					{
						bHasSelectItem = true;
					}

					if (subItem.Tag is ErrDictionary)
					{
						ErrDictionary dic = subItem.Tag as ErrDictionary;
						// Every error but Manual or Already counts as repairable, the same filter as
						// menuStrip_Repair.
						if (dic.Repair != Repair.Manual && dic.Repair != Repair.Already)
						{
							bHasRepair = true;
						}
					}
				}
				if (bHasSelectItem)
				{
					AddContextMenu("查看", menuStrip.Items, menuStrip_View);
				}

				if (bHasRepair)
				{
					AddContextMenu("修复", menuStrip.Items, menuStrip_Repair);
				}

			}

			AddContextMenu("全部折叠", menuStrip.Items, menuStrip_CollapseAll);
			AddContextMenu("全部展开",menuStrip.Items, menuStrip_ExpandAll);
			menuStrip.Show(treeListViewErrs, e.Location);
		}

		private void menuStrip_CollapseAll(Object sender, EventArgs e)
		{
			treeListViewErrs.CollapseAll();
		}

		private void menuStrip_ExpandAll(Object sender, EventArgs e)
		{
			treeListViewErrs.ExpandAll();
		}

		#endregion

		#region 获取可用视图
		/// <summary>
		/// Returns null without an active document. If the active view is 3D and FilterOperator
		/// finds at least one element in it, that view is kept; otherwise the first non-template 3D
		/// view with more than one element is taken. If the active view is not 3D, the first
		/// non-template 3D view with at least one element is used. The view found is also requested
		/// as the active view.
		/// </summary>
		View3D GetAvailableView3D()
		{
			UIDocument uidoc = this.m_Command.Application.ActiveUIDocument;
			if (uidoc == null)
			{
				return null;
			}
			Document document = uidoc.Document;
			if (document == null)
			{
				return null;
			}

			View3D om3d = null;
			if (uidoc.ActiveView is View3D)
			{
				if (FilterOperator.FilterElementOfView(document, uidoc.ActiveView.Id).Count < 1)
				{
					FilteredElementCollector col3d = new FilteredElementCollector(document);
					ICollection<ElementId> ids = col3d.OfClass(typeof(View3D)).ToElementIds();
					foreach (ElementId id in ids)
					{
						if (!(document.GetElement(id) as View3D).IsTemplate && FilterOperator.FilterElementOfView(document, id).Count > 1)
						{
							om3d = document.GetElement(id) as View3D;
							break;
						}
					}
				}
				else
				{
					om3d = uidoc.ActiveView as View3D;
				}
				if (om3d != null)
					uidoc.RequestViewChange(om3d);
			}
			else
			{
				FilteredElementCollector col3d = new FilteredElementCollector(document);
				ICollection<ElementId> ids = col3d.OfClass(typeof(View3D)).ToElementIds();
				foreach (ElementId id in ids)
				{
					if (!(document.GetElement(id) as View3D).IsTemplate && FilterOperator.FilterElementOfView(document, id).Count > 0)
					{
						om3d = document.GetElement(id) as View3D;
						break;
					}
				}
				
				if(om3d != null)
					uidoc.RequestViewChange(om3d);
				
			}
			return om3d;
		}
		#endregion

		#region 消除错误提示
		Autodesk.Revit.DB.View curView;	// 当前视图
		/// <summary>
		/// Skipped while the document is closing or when the active view is a plan. Otherwise it
		/// looks up a 3D view, which may also switch the active view, and raises the disable event
		/// for it.
		/// </summary>
		private void form_Closed(object sender, FormClosedEventArgs e)
		{
			/// 如果文档关闭，则不调用以下代码
			/// 避免报错
			if (DocumentClosing)
				return;

			/// 如果当前视图为平面视图，则不调用以下代码
			if (m_Command.Application.ActiveUIDocument.Document.ActiveView != null)
				if (m_Command.Application.ActiveUIDocument.Document.ActiveView is ViewPlan)
					return;

			View3D aview = GetAvailableView3D();

			m_DisableTemp.View = aview;
			this.m_disableViewTempExtrenEvent.Raise();
		}
		#endregion
	}
}
