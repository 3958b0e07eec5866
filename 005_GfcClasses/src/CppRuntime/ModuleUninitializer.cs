/*
 * Keeps one process-wide stack of EventHandler callbacks and runs them when the current AppDomain
 * unloads or the process exits. The static constructor builds the single instance, and its private
 * constructor subscribes SingletonDomainUnload to both events. AddHandler pushes handlers and
 * SingletonDomainUnload invokes them, both while holding the static lock.
 */
using System;
using System.Collections;
using System.Runtime.ConstrainedExecution;
using System.Threading;
using System.Security;

namespace CppRuntime
{
  class ModuleUninitializer : System.Collections.Stack
  {
    [SecuritySafeCritical]
    internal void AddHandler(EventHandler handler)
    {
      bool flag = false;
      System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        // Monitor.Enter sets flag only once the lock is held, so the finally block releases the
        // lock only if it was really taken.
        Monitor.Enter(@lock, ref flag);
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate(handler);
        this.Push(handler);
      }
      finally
      {
        if (flag)
        {
          Monitor.Exit(@lock);
        }
      }
    }

    [SecurityCritical]
    static ModuleUninitializer()
    {
      ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
    }

    internal static ModuleUninitializer _ModuleUninitializer;

    [SecuritySafeCritical]
    private ModuleUninitializer()
    {
      EventHandler component = null;
      component = new EventHandler(this.SingletonDomainUnload);
      System.AppDomain.CurrentDomain.DomainUnload += component;
      System.AppDomain.CurrentDomain.ProcessExit += component;
    }

    [PrePrepareMethod]
    [SecurityCritical]
    private void SingletonDomainUnload(object source, EventArgs arguments)
    {
      IEnumerator enumerator = null;
      EventHandler eventHandler;
      bool lockTaken = false;
      System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(@lock, ref lockTaken);
        enumerator = this.GetEnumerator();
        try
        {
          // A Stack enumerates from the top, so handlers run last-registered first. Enumeration
          // leaves them on the stack, so each event that fires runs all of them again. An
          // exception from one handler skips the rest, while the finally blocks still dispose the
          // enumerator and release the lock.
          while (enumerator.MoveNext())
          {
            eventHandler = (EventHandler)enumerator.Current;
            eventHandler(source, arguments);
          }
        }
        finally
        {
          IDisposable disposable;
          if (null != (disposable = enumerator as IDisposable))
          {
            disposable.Dispose();
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit(@lock);
        }
      }
    }

    private static object @lock = new object();
  }
}
