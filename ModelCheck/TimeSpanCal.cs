/*
 * Measures elapsed wall-clock time from construction or the last Start call; End returns it as a
 * TimeSpan string without resetting it.
 */
using System;

namespace ModelCheck
{
    public class TimeSpanCal
    {
        private DateTime Begin = DateTime.Now;
        public void Start()
        {
            Begin = DateTime.Now;
        }
        public string End()
        {
            var span = DateTime.Now - Begin;
            return span.ToString();
        }
    }
}
