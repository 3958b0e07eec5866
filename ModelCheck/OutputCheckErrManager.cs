/*
 * Funnels check messages and progress updates through static methods into one OutPutInfosForm
 * window, which is created once when the class is first used.
 */
using System;
using System.Windows.Forms;

namespace ModelCheck
{
    class OutputCheckErrManager
    {
        /// <summary>
        /// All callers share this one form, so messages from every check pile up in the same
        /// window, and End only hides it.
        /// </summary>
        private static OutPutInfosForm InfoForm = new OutPutInfosForm();
        public OutputCheckErrManager()
        {
        }
        public static void ShowErr(string strInfo)
        {
            InfoForm.AddInfo(strInfo);
        }
        public static void ShowErr(string format, params object[] args)
        {
            var str = String.Format(format, args);
            InfoForm.AddInfo(str);
        }
        public static void Step(int step=1)
        {
            InfoForm.Step(step);
        }
        public static void SetMax(int number)
        {
            InfoForm.SetProgressMax(number);
        }
        public static void Start()
        {
            InfoForm.Show();
        }
        public static void End()
        {
            InfoForm.Hide();
        }
    }
}
