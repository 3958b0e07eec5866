using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections;

namespace ModelCheck
{
    public delegate void ProgressOperator(int number);
    /// <summary>
    /// Receives the flagged elements, and the returned text becomes RepairResult.
    /// </summary>
    public delegate string HandleError(IList< Element> elemnts);
    internal delegate void SetPos(int nPos);
    public delegate void OutputInfo(string strInfo);

    /// <summary>
    /// 修复方式
    /// </summary>
    public  enum Repair
    {
        Auto,         // 自动修复
        Can,          // 可修复
        Manual,       // 手动修复
        Already,      // 已修复
        Null          // 未指定修复方式
    }
    /// <summary>
    /// 提示方式
    /// </summary>
    public enum PromptType
    {
        ByPoint,     // 通过点提示
        ByLine,      // 通过线提示
        ByFace       // 通过面提示
    }

    /// <summary>
    /// 检查类别
    /// </summary>
    public enum CheckKind
    {
        SameKindInside=0,     // 1-重复图元(类型一样,图元里有重复图元)
        SameKindIntersects,   // 2-重复图元(类型一样,位置相交)
        CenterLineNotCross,   // 3-墙基相交
        NotSplitAsFloor,       // 4-漏划分
        OpenningAndHost,      //5-开闭合检查（依附）
        SurfaceAndStructureLayer,    //6-面层与基础检查（包含）
        SumpAndFoundation,   //7-集水坑与基础检查（相交）
        SectionDisplace,    //8 - 剖面不平齐检查
        SizeCheck,    //9-尺寸检查
        SolidException,   //10-实体异常
        ContinuousBeamException, //11- 连续梁弯曲异常检查
        BeamAndOpenningOverlay,  //12-梁与梁上开孔重叠
        Others  //其他检查
    }
    public enum CheckStatus
    {
        Successed,       //执行完成 
        NoErrs,               //执行完成，无错误        
        Cancel,              //被取消
        Failed,             //执行失败
        NoElements//无任何图元
    }

    /// <summary>
    /// 节点勾选状态
    /// </summary>
    internal enum CheckState
    {
        Unchecked,
        Checked,
        PartChecked
    }

    /// <summary>
    /// 外部事件请求
    /// </summary>
    internal enum Request
    {
        ViewElement,
        RepairElement,
        DisableIsolateElement
    }

    public enum ListViewColumnStyleEx
    {
        ReadOnly,
        EditBox,
        ComboBox
    }

    internal enum PositionType
    {
        Overlay,
        Separate
    }
}
