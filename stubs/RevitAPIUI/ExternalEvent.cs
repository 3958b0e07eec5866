// Stand-in for the Autodesk Revit API (RevitAPIUI.dll): ExternalEvent. Raise() only queues the handler; the host
// runs the queue (ExecutePending) when it is idle, as Revit does between user actions.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public enum ExternalEventRequest
    {
        Accepted,
        Pending,
        Denied,
        TimedOut
    }

    public class ExternalEvent : IDisposable
    {
        static readonly List<ExternalEvent> pending = new List<ExternalEvent>();

        readonly IExternalEventHandler handler;
        bool disposed;

        ExternalEvent(IExternalEventHandler handler)
        {
            this.handler = handler;
        }

        public static ExternalEvent Create(IExternalEventHandler handler)
        {
            if (handler == null) throw new ArgumentNullException("handler");
            return new ExternalEvent(handler);
        }

        public ExternalEventRequest Raise()
        {
            if (disposed) return ExternalEventRequest.Denied;
            lock (pending)
            {
                if (pending.Contains(this)) return ExternalEventRequest.Pending;
                pending.Add(this);
            }
            return ExternalEventRequest.Accepted;
        }

        public void Dispose()
        {
            disposed = true;
            lock (pending) pending.Remove(this);
        }

        /// <summary>Host side: runs the handlers raised so far, in order; returns how many ran. A handler that
        /// throws is reported on the console, as Revit reports it, and the others still run.</summary>
        public static int ExecutePending(UIApplication app)
        {
            List<ExternalEvent> batch;
            lock (pending)
            {
                batch = new List<ExternalEvent>(pending);
                pending.Clear();
            }
            foreach (ExternalEvent ev in batch)
            {
                try
                {
                    ev.handler.Execute(app);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("External event \"" + ev.handler.GetName() + "\" failed: " + ex);
                }
            }
            return batch.Count;
        }
    }
}
