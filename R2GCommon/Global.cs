/*
 * Holds plugin-wide settings as static fields: the config and image folders, the project name and
 * default project parameters. The static constructor derives the root folder from the executing
 * assembly's location, and Init replaces it. Current hands out one lazily created instance whose
 * ProjectName property reads and writes the static projName.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace R2GCommon
{
    /// <summary>
    /// 插件的全局设置。插件根目录是插件dll所在目录的上一级：
    /// 根目录\Config 放 ProductConfig.xml、OtherConfig.xml (WorkPath)，根目录\Images 放图片 (ImgPath)。
    /// 静态成员不经Init也按dll位置取得；Init按给定的根目录重设。
    /// </summary>
    public class Global
    {
        private static Global _current;

        /// <summary>
        /// 配置文件目录(末尾不带分隔符)
        /// </summary>
        public static string WorkPath;
        /// <summary>
        /// 图片目录(末尾带分隔符)
        /// </summary>
        public static string ImgPath;

        /// <summary>
        /// 工程名称
        /// </summary>
        public static string projName = string.Empty;

        /// <summary>
        /// 没有存储工程设置时的默认工程参数
        /// </summary>
        public static double EavesHeight = 3.0;
        public static int StructureType = 1;
        public static int AseismicGrade = 3;
        public static int ProtectedIntensity = 7;

        /// <summary>
        /// 混凝土强度等级(OtherConfig.xml的Sfrcs，如"30"即C30) -> GFC中的混凝土等级编号
        /// </summary>
        public static Dictionary<string, int> ConcGradeDict = new Dictionary<string, int>
        {
            { "15", 0 }, { "20", 1 }, { "25", 2 }, { "30", 3 }, { "35", 4 }, { "40", 5 },
            { "45", 6 }, { "50", 7 }, { "55", 8 }, { "60", 9 }, { "65", 10 }, { "70", 11 },
            { "75", 12 }, { "80", 13 }
        };

        static Global()
        {
            // Location is the dll's file path, so the first Parent is the folder holding the dll
            // and the second is the root; for root\bin\a.dll the root is root, and WorkPath
            // becomes root\Config.
            SetRoot(new DirectoryInfo(Assembly.GetExecutingAssembly().Location).Parent.Parent.FullName);
        }

        public static Global Current()
        {
            // The instance holds no fields of its own; ProjectName and Init act on the static
            // state.
            if (_current == null)
                _current = new Global();
            return _current;
        }

        public string ProjectName
        {
            get { return projName; }
            set { projName = value; }
        }

        public void Init(string rootPath)
        {
            SetRoot(rootPath);
        }

        private static void SetRoot(string rootPath)
        {
            WorkPath = Path.Combine(rootPath, "Config");
            // Path.Combine adds no trailing separator, so one is appended here, and only for
            // ImgPath.
            ImgPath = Path.Combine(rootPath, "Images") + Path.DirectorySeparatorChar;
        }
    }
}
