/*
 * Lets managed code subscribe to the SocketEvents events of a COM object through its connection
 * point. Each add call creates a SocketEvents_SinkHelper holding one handler, advises it to the
 * connection point, and keeps it with its cookie in a list shared by all five events. Each remove
 * call finds the first sink holding an equal handler for that event, unadvises it and drops it.
 * The connection point is looked up on the first add and released once the last sink of any kind
 * is removed, after which the next add looks it up again; every add and remove locks on the
 * provider itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
namespace Dralevia
{
  sealed internal partial class SocketEvents_EventProvider : SocketEvents_Event, System.IDisposable
  {
    /// <summary>
    /// Set by the constructor; Init reads it to find the connection point.
    /// </summary>
    UCOMIConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Advised sinks for all five events together; null before the first add and after the last
    /// remove.
    /// </summary>
    System.Collections.ArrayList  m_aEventSinkHelpers;
    /// <summary>
    /// Null until Init runs and null again after the last sink is removed, which is how each add
    /// knows to call Init.
    /// </summary>
    UCOMIConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Builds the event interface IID from its 16 bytes, asks the container for the connection
    /// point with that IID, and starts an empty sink list. It runs only from an add, under the
    /// lock, while m_ConnectionPoint is null.
    /// </summary>
    void Init()
    {
      Guid IID_SocketEvents = new Guid(new byte[] { 0x6c, 0x6c, 0x6f, 0x43, 0x62, 0x61, 0x61, 0x72, 
                                             0x72, 0x79, 0x10, 0x00, 0x00, 0x00, 0x00, 0x08 } );
      m_ConnectionPointContainer.FindConnectionPoint (ref IID_SocketEvents , out m_ConnectionPoint);
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
  
    /// <summary>
    /// Each call adds its own sink, even for a handler already added, so adding one handler twice
    /// advises two sinks and takes two removes to undo. If Advise throws, the sink is never listed
    /// and the finally block still releases the lock.
    /// </summary>
    public  void add_Unframed(SocketEvents_UnframedEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if(m_ConnectionPoint == null)
          Init();
        SocketEvents_SinkHelper helper = new SocketEvents_SinkHelper();
        int dwCookie;
        m_ConnectionPoint.Advise(helper, out dwCookie);
        helper.m_dwCookie = dwCookie;
        // The delegate is set after Advise returns; an Unframed call that reaches the sink before
        // then finds the field null and is dropped.
        helper.m_UnframedDelegate = clientHandler;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// A handler never added, or a list that is null, leaves everything unchanged: tmpCount is 0 or
    /// the scan finds no match.
    /// </summary>
    public  void remove_Unframed(SocketEvents_UnframedEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        int tmpCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index < tmpCount; ++index)
        {
          SocketEvents_SinkHelper tmpSink;
          tmpSink = (SocketEvents_SinkHelper) m_aEventSinkHelpers[index];
          // Delegate.Equals compares target and method rather than reference, so a separately
          // created delegate for the same method on the same object also matches.
          if(tmpSink.m_UnframedDelegate != null && tmpSink.m_UnframedDelegate.Equals(clientHandler) == true)
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
            // tmpCount was taken before RemoveAt and counts sinks of every event, so this holds
            // only when the removed sink was the last one; for example, with one Unframed and one
            // Closed sink, tmpCount is 2 and the connection point is kept.
            if(tmpCount == 1)
            {
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
          // Only the first match is removed; stopping here also keeps the loop from indexing past
          // the list, which RemoveAt shortened while tmpCount stayed the same.
          break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// As with every add, the new sink carries only this handler; its other delegate fields stay
    /// null, so it drops every other event the connection point sends it.
    /// </summary>
    public  void add_Closed(SocketEvents_ClosedEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if(m_ConnectionPoint == null)
          Init();
        SocketEvents_SinkHelper helper = new SocketEvents_SinkHelper();
        int dwCookie;
        m_ConnectionPoint.Advise(helper, out dwCookie);
        helper.m_dwCookie = dwCookie;
        helper.m_ClosedDelegate = clientHandler;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Only a sink whose Closed field equals the handler matches; a sink created by another add has
    /// a null Closed field and is skipped.
    /// </summary>
    public  void remove_Closed(SocketEvents_ClosedEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        int tmpCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index < tmpCount; ++index)
        {
          SocketEvents_SinkHelper tmpSink;
          tmpSink = (SocketEvents_SinkHelper) m_aEventSinkHelpers[index];
          if(tmpSink.m_ClosedDelegate != null && tmpSink.m_ClosedDelegate.Equals(clientHandler) == true)
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
            if(tmpCount == 1)
            {
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
          break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    public  void add_Accepting(SocketEvents_AcceptingEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if(m_ConnectionPoint == null)
          Init();
        SocketEvents_SinkHelper helper = new SocketEvents_SinkHelper();
        int dwCookie;
        m_ConnectionPoint.Advise(helper, out dwCookie);
        helper.m_dwCookie = dwCookie;
        helper.m_AcceptingDelegate = clientHandler;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    public  void remove_Accepting(SocketEvents_AcceptingEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        int tmpCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index < tmpCount; ++index)
        {
          SocketEvents_SinkHelper tmpSink;
          tmpSink = (SocketEvents_SinkHelper) m_aEventSinkHelpers[index];
          if(tmpSink.m_AcceptingDelegate != null && tmpSink.m_AcceptingDelegate.Equals(clientHandler) == true)
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
            if(tmpCount == 1)
            {
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
          break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    public  void add_Opened(SocketEvents_OpenedEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if(m_ConnectionPoint == null)
          Init();
        SocketEvents_SinkHelper helper = new SocketEvents_SinkHelper();
        int dwCookie;
        m_ConnectionPoint.Advise(helper, out dwCookie);
        helper.m_dwCookie = dwCookie;
        helper.m_OpenedDelegate = clientHandler;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    public  void remove_Opened(SocketEvents_OpenedEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        int tmpCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index < tmpCount; ++index)
        {
          SocketEvents_SinkHelper tmpSink;
          tmpSink = (SocketEvents_SinkHelper) m_aEventSinkHelpers[index];
          if(tmpSink.m_OpenedDelegate != null && tmpSink.m_OpenedDelegate.Equals(clientHandler) == true)
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
            if(tmpCount == 1)
            {
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
          break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    public  void add_Recving(SocketEvents_RecvingEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if(m_ConnectionPoint == null)
          Init();
        SocketEvents_SinkHelper helper = new SocketEvents_SinkHelper();
        int dwCookie;
        m_ConnectionPoint.Advise(helper, out dwCookie);
        helper.m_dwCookie = dwCookie;
        helper.m_RecvingDelegate = clientHandler;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    public  void remove_Recving(SocketEvents_RecvingEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        int tmpCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index < tmpCount; ++index)
        {
          SocketEvents_SinkHelper tmpSink;
          tmpSink = (SocketEvents_SinkHelper) m_aEventSinkHelpers[index];
          if(tmpSink.m_RecvingDelegate != null && tmpSink.m_RecvingDelegate.Equals(clientHandler) == true)
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
            if(tmpCount == 1)
            {
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
          break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Casting the argument throws InvalidCastException if it does not support
    /// UCOMIConnectionPointContainer. No connection point is taken here; that waits for the first
    /// add.
    /// </summary>
    public SocketEvents_EventProvider(Object pCPC)
    {
      m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pCPC;
    }

    /// <summary>
    /// Runs the type's nonpublic instance Finalize method through reflection, then suppresses
    /// finalization so the runtime does not run it again later.
    /// </summary>
    public void Dispose()
    {
      this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      System.GC.SuppressFinalize(this);
    }
  }
}
