// Stand-in for the Autodesk Revit API (RevitAPIUI.dll): ribbon panels and push buttons. The stand-in keeps them as
// a plain record (tab → panels → buttons) that the host shows and presses. Not Autodesk's code.
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public abstract class RibbonItemData
    {
        protected RibbonItemData(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public abstract class ButtonData : RibbonItemData
    {
        protected ButtonData(string name, string text) : base(name)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }

    public class PushButtonData : ButtonData
    {
        public PushButtonData(string name, string text, string assemblyName, string className) : base(name, text)
        {
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string AssemblyName { get; private set; }

        public string ClassName { get; private set; }
    }

    public class RibbonItem
    {
        internal RibbonItem(string name, string itemText)
        {
            Name = name;
            ItemText = itemText;
            Enabled = true;
        }

        public string Name { get; private set; }

        public string ItemText { get; private set; }

        public bool Enabled { get; set; }
    }

    public class RibbonButton : RibbonItem
    {
        internal RibbonButton(string name, string itemText) : base(name, itemText)
        {
        }
    }

    public class PushButton : RibbonButton
    {
        internal PushButton(PushButtonData data) : base(data.Name, data.Text)
        {
            AssemblyName = data.AssemblyName;
            ClassName = data.ClassName;
        }

        /// <summary>Path of the assembly that holds the command.</summary>
        public string AssemblyName { get; private set; }

        /// <summary>Full name of the IExternalCommand class the button runs.</summary>
        public string ClassName { get; private set; }
    }

    public class RibbonPanel
    {
        readonly List<RibbonItem> items = new List<RibbonItem>();

        internal RibbonPanel(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public RibbonItem AddItem(RibbonItemData itemData)
        {
            PushButton button = new PushButton((PushButtonData)itemData);
            items.Add(button);
            return button;
        }

        public IList<RibbonItem> GetItems()
        {
            return items.AsReadOnly();
        }
    }
}
