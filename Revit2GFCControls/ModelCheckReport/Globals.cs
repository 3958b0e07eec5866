/*
 * Gives each product its own fixed dockable pane id for the model check report, so the GQI, GCL
 * and GARTADOR panes register apart. Any other name, including null, falls to the default id.
 */
using System;
using Autodesk.Revit.UI;

namespace Revit2GFCControls.ModelCheckReport.Utility
{
    public static class Globals
    {
        /// <summary>
        /// 报告面板的Id，每个产品一个
        /// </summary>
        public static DockablePaneId GetCurrentPaneId(string productName)
        {
            // A new id object is built on each call, but the same name always yields the same
            // Guid.
            switch (productName)
            {
                case "GQI":
                    return new DockablePaneId(new Guid("3C6D4E0B-5A0F-4C46-9B6A-2B1E7E0A1F01"));
                case "GCL":
                    return new DockablePaneId(new Guid("3C6D4E0B-5A0F-4C46-9B6A-2B1E7E0A1F02"));
                case "GARTADOR":
                    return new DockablePaneId(new Guid("3C6D4E0B-5A0F-4C46-9B6A-2B1E7E0A1F03"));
                default:
                    return new DockablePaneId(new Guid("3C6D4E0B-5A0F-4C46-9B6A-2B1E7E0A1F00"));
            }
        }
    }
}
