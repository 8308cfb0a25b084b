/*
 * Bridges a progress meter's COM Cancel event to .NET handlers. The provider is built from a
 * connection point container and creates its connection point and sink list lazily on the first
 * add_Cancel. It advises one sink helper per handler and records the cookie. remove_Cancel finds
 * the sink by delegate, unadvises it, and releases the connection point when the list empties,
 * while the sink helper just forwards Cancel to its stored delegate.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
namespace Dralevia
{
  #region  ProgressMeterEventSink helper class
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class ProgressMeterEvents_SinkHelper : ProgressMeterEvents
  {
    /// <summary>
    /// Called by the COM source; when no handler is stored, the call does nothing.
    /// </summary>
    public void Cancel() { if (m_CancelDelegate != null) m_CancelDelegate(); }

    public ProgressMeterEvents_CancelEventHandler m_CancelDelegate;
    public int m_dwCookie;
    internal ProgressMeterEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_CancelDelegate = null;
    }

  }

  sealed internal partial class ProgressMeterEvents_EventProvider : ProgressMeterEvents_Event, System.IDisposable
  {
    UCOMIConnectionPointContainer m_ConnectionPointContainer;
    System.Collections.ArrayList  m_aEventSinkHelpers;
    UCOMIConnectionPoint m_ConnectionPoint;

    void Init()
    {
      UCOMIConnectionPoint pConnectionPoint=null;
      Guid tmpguid = new Guid(new byte[] { 0x6c, 0x6c, 0x6f, 0x43, 0x62, 0x61, 0x61, 0x72, 
                                             0x72, 0x79, 0x10, 0x00, 0x00, 0x00, 0x00, 0x22 } );
      m_ConnectionPointContainer.FindConnectionPoint (ref tmpguid , out pConnectionPoint);
      m_ConnectionPoint = (UCOMIConnectionPoint)pConnectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
  
    public  void add_Cancel(ProgressMeterEvents_CancelEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if(m_ConnectionPoint == null)
          Init();
        ProgressMeterEvents_SinkHelper helper = new ProgressMeterEvents_SinkHelper();
        int dwCookie;
        m_ConnectionPoint.Advise(helper, out dwCookie);
        helper.m_dwCookie = dwCookie;
        // Assigned directly rather than combined, because a fresh helper has no earlier handler.
        helper.m_CancelDelegate = clientHandler;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    public  void remove_Cancel(ProgressMeterEvents_CancelEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        // A null list, meaning no handler was added or all were removed, gives zero and skips the
        // loop.
        int tmpCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index < tmpCount; ++index)
        {
          ProgressMeterEvents_SinkHelper tmpSink;
          tmpSink = (ProgressMeterEvents_SinkHelper) m_aEventSinkHelpers[index];
          if(tmpSink.m_CancelDelegate != null && tmpSink.m_CancelDelegate.Equals(clientHandler) == true)
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
            // tmpCount is the count before RemoveAt, so 1 means the last sink just left. The
            // connection point is then released and both fields are nulled, so the next add runs
            // Init again.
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
    public ProgressMeterEvents_EventProvider(Object pCPC)
    {
      m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pCPC;
    }

    public void Dispose()
    {
      // Invokes the Finalize method found by reflection immediately, then suppresses the garbage
      // collector's own call to it.
      this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      System.GC.SuppressFinalize(this);
    }
  }
  #endregion
}
