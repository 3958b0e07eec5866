/*
 * The contract each wizard page implements so that it can be shown, hidden and named.
 */
namespace R2GCommon
{
    /// <summary>
    /// 向导的一页：由Controller切换显示，页名显示在向导窗体标题上
    /// </summary>
    public interface StepBase
    {
        void doShow();
        void doHide();
        string getStepName();
    }
}
