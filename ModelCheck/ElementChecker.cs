using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace ModelCheck
{
    /// <summary>
    /// Base for all rules: holds the input elements and the document, and each subclass fills
    /// ErrDictionaryList in Check.
    /// </summary>
    public abstract class ElementChecker
    {
		public string Descript
		{
			get { return strDescript; }
			protected set { strDescript = value; }
		}

		public IList<ErrDictionary> ErrDictionaryList
		{
			get { return errDictionaryList; }
			protected set { errDictionaryList = value; }
		}

		/// <summary>
		/// 需要检测的elements
		/// </summary>
		public IList<Element> InputElements
		{
			get { return inputElements; }
			set { inputElements = value; }
		}
		public virtual CheckKind CheckKind
		{
			get
			{
				// Subclasses override this to report their own kind.
				return ModelCheck.CheckKind.Others;
			}
		}
		IList<Element> inputElements;
		protected Document mDoc;
		//dic输出结果
		protected string strDescript = "";
		IList<ErrDictionary> errDictionaryList = new List<ErrDictionary>();
		protected OutPutInfosForm m_ProgressForm;
		/// <summary>
		/// Leaves inputElements null, so GetElements would throw until InputElements is set.
		/// </summary>
		public ElementChecker() { }
		public ElementChecker(Document doc, IList<Element> elements)
		{
			inputElements = elements;
			mDoc = doc;
		}
		/// <summary>
		/// 获取指定规则的elements
		/// </summary>
		/// <param name="strRule"></param>
		/// <returns></returns>
		public IList<Element> GetElements(string strRule)
		{
			IList<Element> retElements = new List<Element>();
			string strRuleRT = "";
			foreach (Element element in inputElements)
			{
				strRuleRT = FamilyInfoManager.GetGCLRule(element);
				if (strRuleRT.CompareTo(strRule) == 0)
					retElements.Add(element);
			}
			return retElements;
		}
		/// <summary>
		/// Results are concatenated per rule, so an element matching two given rules would appear
		/// twice.
		/// </summary>
		public List<Element> GetElements(params string[] rules)
		{
			List<Element> elems = new List<Element>();
			foreach (string rule in rules)
			{
				elems.AddRange(GetElements(rule));
			}
			return elems;
		}
		
		
		/// <summary>
		/// 缩放boundingBox
		/// </summary>
		/// <param name="box"></param>
		/// <param name="precison"></param>
		public void ChangeBox(ref BoundingBoxXYZ box, double precison)
		{
			precison = Math.Abs(precison);
			XYZ p1 = box.Min;
			XYZ p2 = box.Max;
			double d1 = Math.Abs(p2.X - p1.X);
			double d2 = Math.Abs(p2.Y - p1.Y);
			double d3 = Math.Abs(p2.Z - p1.Z);
			bool isWall = false;

			// The box counts as wall-like when its X span is the smaller of the X and Y spans.
			double dd= (Math.Min(d1, d2));
			if (IsAlmostEqual(dd, d1, 0.000001))
				isWall = true;
			if (isWall)
			{
				// Example: a Y span of 0.5 caps precison at 0.2, leaving 0.1 between the new Min
				// and Max.
				if (precison > d2 / 2.5)
				{
					precison = d2 / 2.5;
				}
				if (precison > d3 / 2.5)
				{
					precison = d3 / 2.5;
				}

				box.Min = new XYZ(p1.X, p1.Y + precison, p1.Z + precison);
				box.Max = new XYZ(p2.X, p2.Y - precison, p2.Z - precison);
			}
			else
			{
				if (precison > d1 / 2.5)
				{
					precison = d1 / 2.5;
				}
				if (precison > d3 / 2.5)
				{
					precison = d3 / 2.5;
				}
				box.Min = new XYZ(p1.X + precison, p1.Y, p1.Z + precison);
				box.Max = new XYZ(p2.X - precison, p2.Y, p2.Z - precison);
			}
		}
		/// <summary>
		/// 是否几乎相同
		/// </summary>
		/// <param name="left"></param>
		/// <param name="right"></param>
		/// <param name="tolerance"></param>
		/// <returns></returns>
		static bool IsAlmostEqual(double left, double right, double tolerance = 0.000001)
		{
			return Math.Abs(left - right) <= tolerance;
		}
		
		/// <summary>
		/// 过滤检测所需要的数据
		/// </summary>
		public virtual void FilterRequireElement()
		{

		}
		/// <summary>
		/// 检查
		/// </summary>
		/// <returns></returns>
		public virtual CheckStatus Check(OutPutInfosForm form)
		{
			return CheckStatus.Successed;
		}
		public string OutputElementInfo(Element element)
		{
			string ret = "";
			if (element == null)
				return ret;
			// Gives text such as "Name,ID =123" wrapped in quotes for error descriptions.
			ret = "\"" + element.Name + ",ID =" + element.Id.IntegerValue + "\"";

			return ret;
		}
		/// <summary>
		/// 是否取消检测
		/// </summary>
		/// <returns></returns>
		protected bool Cancel()
		{
			return CheckerManager.g_CheckCancel;
		}

		/// <summary>
		/// Each reported pair of element ids, keyed in both directions, so a pair is reported only
		/// once while an element may appear in several pairs.
		/// </summary>
		HashSet<string> reportedPairs = new HashSet<string>();

		//判断是否已检查所需数据是否存在
		/// <summary>
		/// Returns true when this pair was recorded before; otherwise records it both ways and
		/// returns false.
		/// </summary>
		protected bool ExistTest(Element elem1, Element elem2)
		{
			string id1 = elem1.Id.IntegerValue.ToString();
			string id2 = elem2.Id.IntegerValue.ToString();
			if (!reportedPairs.Add(id1 + "|" + id2))
				return true;
			reportedPairs.Add(id2 + "|" + id1);
			return false;
		}
       

    }
}
