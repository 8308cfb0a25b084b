using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
namespace Dralevia
{
  sealed internal partial class SocketEvents_EventProvider : SocketEvents_Event, System.IDisposable
  {
    /// <summary>
    /// Obtained once through the constructor and kept for the provider's lifetime; Init asks it for
    /// the connection point each time the point has been released.
    /// </summary>
    UCOMIConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per added handler, across all five socket events; it is null before
    /// the first add and after the last remove.
    /// </summary>
    System.Collections.ArrayList  m_aEventSinkHelpers;
    /// <summary>
    /// Null means not connected: every add_ method checks it and runs Init again, so the list and
    /// the point are always created and cleared together.
    /// </summary>
    UCOMIConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Looks up the socket event connection point and starts an empty sink list. The Guid(byte[])
    /// constructor requires exactly 16 bytes.
    /// </summary>
    void Init()
    {
      UCOMIConnectionPoint pConnectionPoint=null;
      Guid tmpguid = new Guid(new byte[] { 0x6c, 0x6c, 0x6f, 0x43, 0x62, 0x61, 0x61, 0x72, 
                                             0x72, 0x79, 0x10, 0x00, 0x00, 0x00, 0x00, 0x08 } );
      m_ConnectionPointContainer.FindConnectionPoint (ref tmpguid , out pConnectionPoint);
      m_ConnectionPoint = (UCOMIConnectionPoint)pConnectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
  
    /// <summary>
    /// Each handler gets its own sink and its own Advise cookie, so adding the same delegate twice
    /// creates two COM connections, and each needs its own remove.
    /// </summary>
    public  void add_Unframed(SocketEvents_UnframedEventHandler clientHandler)
    {
      // Locks on this, like every add_ and remove_ method here, so that Init, the list and the
      // connection point are changed by one thread at a time.
      System.Threading.Monitor.Enter(this);
      try
      {
        if(m_ConnectionPoint == null)
          Init();
        SocketEvents_SinkHelper helper = new SocketEvents_SinkHelper();
        int dwCookie;
        // Advise runs before the delegate is stored, so an event that arrives in that gap finds a
        // null delegate; the sink's null check covers this.
        m_ConnectionPoint.Advise(helper, out dwCookie);
        helper.m_dwCookie = dwCookie;
        helper.m_UnframedDelegate = clientHandler;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Removes only the first sink whose delegate equals the handler. If no sink matches, nothing
    /// changes.
    /// </summary>
    public  void remove_Unframed(SocketEvents_UnframedEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        int tmpCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        // tmpCount is read before the loop and goes stale after RemoveAt shifts the later items,
        // so the loop must stop with break right after one removal.
        for (int index = 0; index < tmpCount; ++index)
        {
          SocketEvents_SinkHelper tmpSink;
          tmpSink = (SocketEvents_SinkHelper) m_aEventSinkHelpers[index];
          if(tmpSink.m_UnframedDelegate != null && tmpSink.m_UnframedDelegate.Equals(clientHandler) == true)
          {
            // The sink leaves the list before Unadvise runs, so if Unadvise throws, the sink is
            // already gone from the list.
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
            // A count of 1 means this was the last sink for every socket event, so the connection
            // point is released and both fields are reset to null so the next add runs Init again.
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
    /// Same pattern as add_Unframed, storing the delegate in the Closed slot.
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
    /// Matches only on the Closed slot, so a delegate added for another event is never removed
    /// here.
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
    /// <summary>
    /// Same pattern as add_Unframed, for the Accepting event.
    /// </summary>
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

    /// <summary>
    /// Matches only on the Accepting slot; see remove_Unframed for the ordering and last-sink
    /// release.
    /// </summary>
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
    /// <summary>
    /// Same pattern as add_Unframed, for the Opened event.
    /// </summary>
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

    /// <summary>
    /// Matches only on the Opened slot; see remove_Unframed.
    /// </summary>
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
    /// <summary>
    /// Same pattern as add_Unframed, for the Recving event.
    /// </summary>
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

    /// <summary>
    /// Matches only on the Recving slot; see remove_Unframed.
    /// </summary>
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
    /// The cast throws InvalidCastException if pCPC does not implement
    /// UCOMIConnectionPointContainer.
    /// </summary>
    public SocketEvents_EventProvider(Object pCPC)
    {
      m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pCPC;
    }

    /// <summary>
    /// Runs the finalizer cleanup now, then stops the garbage collector from running it a second
    /// time.
    /// </summary>
    public void Dispose()
    {
      this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      System.GC.SuppressFinalize(this);
    }
  }
  #region  SubscriptionEventSink helper class
  /// <summary>
  /// With ClassInterfaceType.None, COM sees only the SubscriptionEvents interface on this sink.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class SubscriptionEvents_SinkHelper : SubscriptionEvents
  {
    /// <summary>
    /// Does nothing when no delegate is set, which is the case between Advise and the assignment in
    /// add_Notified.
    /// </summary>
    public void Notified (System.String Peer,System.String Path,System.Object Child,SubscriptionNotifyStyle NotifyStyle,System.Object Cookie) { if (m_NotifiedDelegate != null) m_NotifiedDelegate(Peer,Path,Child,NotifyStyle,Cookie); }

    public SubscriptionEvents_NotifiedEventHandler m_NotifiedDelegate;
    /// <summary>
    /// Stays 0 until Advise returns the cookie that remove_Notified later passes to Unadvise.
    /// </summary>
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
    /// Same as the socket Init, for the subscription connection point.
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
  
    /// <summary>
    /// One sink and one cookie for each call, so duplicate handlers each need their own remove.
    /// </summary>
    public  void add_Notified(SubscriptionEvents_NotifiedEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if(m_ConnectionPoint == null)
          Init();
        SubscriptionEvents_SinkHelper helper = new SubscriptionEvents_SinkHelper();
        int dwCookie;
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

    /// <summary>
    /// The break after one removal is needed because tmpCount is stale once RemoveAt runs; the last
    /// removal releases the point and resets the fields to null.
    /// </summary>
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
          if(tmpSink.m_NotifiedDelegate != null && tmpSink.m_NotifiedDelegate.Equals(clientHandler) == true)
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
  #region  MicrophoneEventSink helper class
  /// <summary>
  /// With ClassInterfaceType.None, COM sees only the MicrophoneEvents interface on this sink.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class MicrophoneEvents_SinkHelper : MicrophoneEvents
  {
    /// <summary>
    /// The null check covers events that arrive before add_Captured stores the delegate.
    /// </summary>
    public void Captured (IWaveform Samples) { if (m_CapturedDelegate != null) m_CapturedDelegate(Samples); }

    public MicrophoneEvents_CapturedEventHandler m_CapturedDelegate;
    public int m_dwCookie;
    internal MicrophoneEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_CapturedDelegate = null;
    }

  }

  sealed internal partial class MicrophoneEvents_EventProvider : MicrophoneEvents_Event, System.IDisposable
  {
    UCOMIConnectionPointContainer m_ConnectionPointContainer;
    System.Collections.ArrayList  m_aEventSinkHelpers;
    UCOMIConnectionPoint m_ConnectionPoint;

    void Init()
    {
      UCOMIConnectionPoint pConnectionPoint=null;
      Guid tmpguid = new Guid(new byte[] { 0x6c, 0x6c, 0x6f, 0x43, 0x62, 0x61, 0x61, 0x72, 
                                             0x72, 0x79, 0x10, 0x00, 0x00, 0x00, 0x00, 0x18 } );
      m_ConnectionPointContainer.FindConnectionPoint (ref tmpguid , out pConnectionPoint);
      m_ConnectionPoint = (UCOMIConnectionPoint)pConnectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
  
    /// <summary>
    /// One sink and one cookie for each call, as in the socket provider.
    /// </summary>
    public  void add_Captured(MicrophoneEvents_CapturedEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if(m_ConnectionPoint == null)
          Init();
        MicrophoneEvents_SinkHelper helper = new MicrophoneEvents_SinkHelper();
        int dwCookie;
        m_ConnectionPoint.Advise(helper, out dwCookie);
        helper.m_dwCookie = dwCookie;
        helper.m_CapturedDelegate = clientHandler;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Removes only the first matching sink; the last removal releases the connection point.
    /// </summary>
    public  void remove_Captured(MicrophoneEvents_CapturedEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        int tmpCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index < tmpCount; ++index)
        {
          MicrophoneEvents_SinkHelper tmpSink;
          tmpSink = (MicrophoneEvents_SinkHelper) m_aEventSinkHelpers[index];
          if(tmpSink.m_CapturedDelegate != null && tmpSink.m_CapturedDelegate.Equals(clientHandler) == true)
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
    public MicrophoneEvents_EventProvider(Object pCPC)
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
  #region  ProgressMeterEventSink helper class
  /// <summary>
  /// With ClassInterfaceType.None, COM sees only the ProgressMeterEvents interface on this sink.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class ProgressMeterEvents_SinkHelper : ProgressMeterEvents
  {
    /// <summary>
    /// The null check covers a Cancel that arrives before add_Cancel stores the delegate.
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
  
    /// <summary>
    /// One sink and one cookie for each call, as in the socket provider.
    /// </summary>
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
        helper.m_CancelDelegate = clientHandler;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Removes only the first matching sink; the last removal releases the connection point.
    /// </summary>
    public  void remove_Cancel(ProgressMeterEvents_CancelEventHandler clientHandler)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        int tmpCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
        for (int index = 0; index < tmpCount; ++index)
        {
          ProgressMeterEvents_SinkHelper tmpSink;
          tmpSink = (ProgressMeterEvents_SinkHelper) m_aEventSinkHelpers[index];
          if(tmpSink.m_CancelDelegate != null && tmpSink.m_CancelDelegate.Equals(clientHandler) == true)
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
    public ProgressMeterEvents_EventProvider(Object pCPC)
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

  /// <summary>
  /// ComImport with extern InternalCall members sends every call to the COM object; the Guid and
  /// DispIds must match the type library.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("436F6C6C-6162-7261-7279-20000000002A")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class ApplicationMutexClass : IApplicationMutex, ApplicationMutex
  {
    /// <summary>
    /// The result of Open is returned as a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern bool Open([In, MarshalAs(UnmanagedType.BStr)] string name);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern void Close();
  }

  /// <summary>
  /// ComConversionLoss marks that some type library information could not be carried into this
  /// declaration.
  /// </summary>
  [ComImport]
  [Guid("436F6C6C-6162-7261-7279-200000000017")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComConversionLoss]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class AudioCodecClass : IAudioCodec, AudioCodec, IEnumerable
  {
    /// <summary>
    /// DispId -4 is the standard new-enum member, and the custom marshaler wraps the returned COM
    /// enumerator as an IEnumerator so that foreach works. The assembly version in the marshaler
    /// string has to resolve at run time.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DispId(-4)]
    public virtual extern IEnumerator GetEnumerator();

    /// <summary>
    /// Takes uncompressed samples and returns a compressed Buffer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(9)]
    public virtual extern Buffer Compress([In, MarshalAs(UnmanagedType.Interface)] IWaveform uncompressedSamples);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(10)]
    public virtual extern IWaveform Decompress([In, MarshalAs(UnmanagedType.Interface)] Buffer compressedSamples);
    /// <summary>
    /// When SampleRate and BitsPerSample are left out, 0 is passed for each.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    public virtual extern void Open([In, MarshalAs(UnmanagedType.BStr)] string Format, [In] int SampleRate = 0, [In] int BitsPerSample = 0);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(12)]
    public virtual extern string GetNameOfFormatTag([In] int FormatTag);
    /// <summary>
    /// The name says guess, so the result is an estimate in bytes, not an exact size.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    public virtual extern int GuessCompressedBytes([In] int uncompressedSamples);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(14)]
    public virtual extern int GuessUncompressedSamples([In] int CompressedBytes);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    public virtual extern void Close();
    /// <summary>
    /// The title defaults to the given text when none is passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    public virtual extern bool Choose([In, MarshalAs(UnmanagedType.BStr)] string dialogTitle = "Choose Audio Compressor...");
    /// <summary>
    /// Returns an AudioCodec interface, not an AudioCodecClass.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(19)]
    public virtual extern AudioCodec Copy();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    public virtual extern float SamplesToSeconds([In] int samples);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    public virtual extern int SecondsToSamples([In] float seconds);
  }
}
