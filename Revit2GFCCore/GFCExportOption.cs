/*
 * Declares the ProjectInfo struct that ProjectOption fills with the product name and version, plus
 * two enums with explicitly numbered values.
 */
using System.Windows.Forms;

namespace Revit2GFCCore
{
    public struct ProjectInfo
    {
        public string productName;
        public string productVersion;
    }
}

namespace Revit2GFCCore.ExportGFC
{
    public enum Specialty
    {
        CivilEngineering = 0,
        Equipment = 1,
        Structure = 2
    }
    public enum GLevelType
    {
        emStructural = 0,
        emBuildingStory = 1,
        emBoth = 2
    }
}
