/*
 * Writes a usage event together with its key-value data as one Trace line.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace R2GCommon
{
    /// <summary>
    /// 用户操作统计：事件名加键值对。没有统计服务可用，记录到Trace。
    /// </summary>
    public static class UserAction
    {
        public static void sendMsg(string eventName, Dictionary<string, string> data)
        {
            // Pairs appear in the dictionary's enumeration order; for example, an Export event
            // with type=beam and count=3 gives "Export: type=beam, count=3".
            Trace.WriteLine(eventName + ": " + string.Join(", ", data.Select(kv => kv.Key + "=" + kv.Value)));
        }
    }
}
