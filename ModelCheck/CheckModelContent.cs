/*
 * Describes one selectable check item: a kind, title and description fixed at construction, plus a
 * Checked flag and a Precision that callers may change. The static Contents array is the shared
 * catalogue of items. Reset returns every entry in it to unchecked with precision 0.1, the same
 * values the initializers use.
 */
namespace ModelCheck
{
    //控制的项目名称
    public class CheckModelContent
    {

        /// <summary>
        /// Arguments arrive as kind, flag, title, precision, description; the description comes
        /// last although it is stored first.
        /// </summary>
        public CheckModelContent(CheckKind kind, bool check, string content, double precision, string des)
        {
            CheckKind = kind;
            Checked = check;
            Descript = des;
            Content = content;
            Precision = precision;
        }

        public CheckKind CheckKind
        {
            get;
            protected set;
        }

        public bool Checked
        {
            get;
            set;
        }

        public string Descript
        {
            get;
            protected set;
        }

        public double Precision
        {
            get;
            set;
        }

        public string Content
        {
            get;
            protected set;
        }

        public static void Reset()
        {
            foreach (var item in Contents)
	        {
                item.Checked = false;
                item.Precision = 0.1;
	        }
        }

        public static double g_Precision = 0.32808398950131235;//100毫米的严谨度（单位为foot）

        public static double g_Angle = 0.013888888888888888;

        public static CheckModelContent[] Contents ={
            new CheckModelContent(CheckKind.SameKindInside, false, CheckModelStringUtils.SameKindIncludeContent, 0.1, CheckModelStringUtils.SameKindIncludeDescript),
            new CheckModelContent(CheckKind.SameKindIntersects, false, CheckModelStringUtils.PartCrossContent, 0.1, CheckModelStringUtils.PartCrossDescript),
        };
    
    }
}
