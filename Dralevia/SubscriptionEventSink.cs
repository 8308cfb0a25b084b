/*
 * Bridges the Notified callback of a connection point to managed handlers. Each add_Notified call
 * creates its own sink helper, advises it on the connection point that Init looks up lazily
 * through the container, and records the returned cookie in that helper. remove_Notified searches
 * the helper list for an equal delegate and unadvises that helper. When it was the only helper,
 * remove_Notified releases the connection point, so the next add starts over with Init. Both
 * accessors lock on the provider instance, so the list and the connection point change together.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
namespace Dralevia
{
  #region  SubscriptionEventSink helper class
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class SubscriptionEvents_SinkHelper : SubscriptionEvents
  {
    /// <summary>
    /// Passes all five arguments through unchanged; with no delegate set, the call is dropped.
    /// </summary>
    public void Notified (System.String Peer,System.String Path,System.Object Child,SubscriptionNotifyStyle NotifyStyle,System.Object Cookie) { if (m_NotifiedDelegate != null) m_NotifiedDelegate(Peer,Path,Child,NotifyStyle,Cookie); }

    public SubscriptionEvents_NotifiedEventHandler m_NotifiedDelegate;
    public int m_dwCookie;
    internal SubscriptionEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_NotifiedDelegate = null;
    }

  }

  sealed internal partial class SubscriptionEvents_EventProvider : SubscriptionEvents_Event, System.IDisposable
  {
    UCOMIConnectionPointContainer m_ConnectionPointContainer;
    System.Collections.ArrayList  m_aEventSinkHelpers;
    UCOMIConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Asks the container set by the constructor for the connection point of the interface named by
    /// the byte GUID, and starts an empty helper list.
    /// </summary>
    void Init()
    {
      UCOMIConnectionPoint pConnectionPoint=null;
      Guid tmpguid = new Guid(new byte[] { 0x6c, 0x6c, 0x6f, 0x43, 0x62, 0x61, 0x61, 0x72, 
                                             0x72, 0x79, 0x10, 0x00, 0x00, 0x00, 0x00, 0x10 } );
      m_ConnectionPointContainer.FindConnectionPoint (ref tmpguid , out pConnectionPoint);
      m_ConnectionPoint = (UCOMIConnectionPoint)pConnectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
  
    public  void add_Notified(SubscriptionEvents_NotifiedEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if(m_ConnectionPoint == null)
          Init();
        SubscriptionEvents_SinkHelper helper = new SubscriptionEvents_SinkHelper();
        int dwCookie;
        // Advise runs before the delegate is attached, so a callback arriving in between reaches a
        // helper whose delegate is null and is ignored.
        m_ConnectionPoint.Advise(helper, out dwCookie);
        helper.m_dwCookie = dwCookie;
        helper.m_NotifiedDelegate = clientHandler;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    public  void remove_Notified(SubscriptionEvents_NotifiedEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        int tmpCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index < tmpCount; ++index)
        {
          SubscriptionEvents_SinkHelper tmpSink;
          tmpSink = (SubscriptionEvents_SinkHelper) m_aEventSinkHelpers[index];
          // Only the first helper with an equal delegate is removed; a handler added twice needs
          // two removes.
          if(tmpSink.m_NotifiedDelegate != null && tmpSink.m_NotifiedDelegate.Equals(clientHandler) == true)
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
            // tmpCount was read before RemoveAt, so a value of 1 means the list is now empty.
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
    public SubscriptionEvents_EventProvider(Object pCPC)
    {
      m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pCPC;
    }

    public void Dispose()
    {
      this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      System.GC.SuppressFinalize(this);
    }
  }
  #endregion
}
