/*
 * Wraps a touch-input ActiveX control as a Windows Forms control. AxHost hosts the COM object,
 * AttachInterfaces casts it to _DDiamondTouch and stores it in ocx, and every property and method
 * then forwards to ocx, throwing InvalidActiveXStateException while ocx is still null. Events
 * travel the other way: CreateSink connects an AxDiamondTouchEventMulticaster to the control's
 * _DDiamondTouchEvents connection point. The multicaster packs each callback's fifteen arguments
 * into a _DDiamondTouchEvents_TouchAEvent or _DDiamondTouchEvents_TouchEvent object and passes it
 * to RaiseOnTouchA or RaiseOnTouch, which invoke the TouchA or Touch subscribers. A second
 * constructor takes an existing control object and links its events to a multicaster through
 * delegates instead of a connection point.
 */
namespace AxDIAMONDTOUCHLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///DiamondTouch
    /// </summary>
    [DefaultEventAttribute("Touch")]
    [AxHost.ClsidAttribute("{fef03185-7435-4ba1-9e44-6c09f2c21809}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxDiamondTouch : AxHost
    {
        /// <summary>
        /// Interface to the hosted control. It stays null until AttachInterfaces succeeds or the
        /// wrapping constructor sets it, and every public member checks it before use.
        /// </summary>
        private DIAMONDTOUCHLib._DDiamondTouch ocx;
        
        /// <summary>
        /// Receives the control's event callbacks and routes them back to this instance; it is
        /// created in CreateSink or in the wrapping constructor.
        /// </summary>
        private AxDiamondTouchEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection-point link that CreateSink makes and DetachSink releases; the wrapping
        /// constructor never sets it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The base constructor receives the same class identifier as the ClsidAttribute, and
        /// AxHost uses it to create the COM object.
        /// </summary>
        public AxDiamondTouch() : 
                base("fef03185-7435-4ba1-9e44-6c09f2c21809")
        {
            // Registering AboutBox lets AxHost's about-box support call it. AboutBox itself still
            // throws until ocx is set.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Attaches a control object created outside ActiveX hosting: every member forwards to it
        /// and its TouchA and Touch events are raised through the same multicaster as a hosted
        /// control's.
        /// </summary>
        public AxDiamondTouch(DIAMONDTOUCHLib.DiamondTouch control) : this()
        {
            // Setting ocx here lets the members work at once, without waiting for AxHost to call
            // AttachInterfaces.
            this.ocx = control;
            this.eventMulticaster = new AxDiamondTouchEventMulticaster(this);
            // The multicaster's methods match the control's delegate signatures, so here the same
            // object serves as a plain delegate target rather than as a connection-point sink.
            control.TouchA += new DIAMONDTOUCHLib._DDiamondTouchEvents_TouchAEventHandler(this.eventMulticaster.TouchA);
            control.Touch += new DIAMONDTOUCHLib._DDiamondTouchEvents_TouchEventHandler(this.eventMulticaster.Touch);
        }
        
        /// <summary>
        /// The DispId matches the dispatch member of the control's interface. Hidden keeps the
        /// designer from writing the value into form initialization code, so the value is only set
        /// at run time.
        /// </summary>
        [DispIdAttribute(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EventSignalEnable
        {
            // Reading before the control is attached raises InvalidActiveXStateException, tagged
            // with the property name and PropertyGet, rather than a NullReferenceException.
            get
            {
                if ((this.ocx == null))
                 {
                    throw new AxHost.InvalidActiveXStateException("EventSignalEnable", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EventSignalEnable;
            }
            set
            {
                // The value goes straight to the control and nothing is cached here, so a later
                // get reads whatever the control holds.
                if ((this.ocx == null))
                 {
                    throw new AxHost.InvalidActiveXStateException("EventSignalEnable", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EventSignalEnable = value;
            }
        }
        
        /// <summary>
        /// Dispatch id 2, with the same null guard and pass-through as EventSignalEnable.
        /// </summary>
        [DispIdAttribute(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EventSegmentEnable
        {
            get
            {
                if ((this.ocx == null))
                 {
                    throw new AxHost.InvalidActiveXStateException("EventSegmentEnable", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EventSegmentEnable;
            }
            set
            {
                if ((this.ocx == null))
                 {
                    throw new AxHost.InvalidActiveXStateException("EventSegmentEnable", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EventSegmentEnable = value;
            }
        }
        
        /// <summary>
        /// Dispatch id 3. Reads and writes go to the control unchanged, with the same guard as the
        /// two properties above.
        /// </summary>
        [DispIdAttribute(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ScreenCoordinatesEnable
        {
            get
            {
                if ((this.ocx == null))
                 {
                    throw new AxHost.InvalidActiveXStateException("ScreenCoordinatesEnable", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScreenCoordinatesEnable;
            }
            set
            {
                if ((this.ocx == null))
                 {
                    throw new AxHost.InvalidActiveXStateException("ScreenCoordinatesEnable", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScreenCoordinatesEnable = value;
            }
        }
        
        /// <summary>
        /// Backing delegate for TouchA. It is null while nobody is subscribed, which RaiseOnTouchA
        /// checks.
        /// </summary>
        private _DDiamondTouchEvents_TouchAEventHandler TouchAEvent;

        /// <summary>Occurs when underlying control raises the event</summary>
        public event _DDiamondTouchEvents_TouchAEventHandler TouchA
        {
            // Synchronized locks this instance during add and remove, so two threads subscribing
            // at once cannot overwrite each other's combined delegate.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine returns a new invocation list, so assigning it back is what
                // keeps the subscription. Combining with a null field just yields value.
                this.TouchAEvent = ((_DDiamondTouchEvents_TouchAEventHandler)(System.Delegate.Combine(this.TouchAEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching entry and sets the field to null once
                // the list is empty. Removing a handler that was never added changes nothing.
                this.TouchAEvent = ((_DDiamondTouchEvents_TouchAEventHandler)(System.Delegate.Remove(this.TouchAEvent, value)));
            }
        }
        
        /// <summary>
        /// Backing delegate for Touch, managed the same way as TouchAEvent.
        /// </summary>
        private _DDiamondTouchEvents_TouchEventHandler TouchEvent;

        /// <summary>Occurs when underlying control raises the event</summary>
        public event _DDiamondTouchEvents_TouchEventHandler Touch
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.TouchEvent = ((_DDiamondTouchEvents_TouchEventHandler)(System.Delegate.Combine(this.TouchEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.TouchEvent = ((_DDiamondTouchEvents_TouchEventHandler)(System.Delegate.Remove(this.TouchEvent, value)));
            }
        }
        
        /// <summary>
        ///Invokes the DiamondTouch AboutBox dialog box
        /// </summary>
        public virtual void AboutBox()
        {
            // Same guard as the properties, tagged MethodInvoke so the exception names a method
            // call.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        ///getBoardDescription ( int boardIndex )
        /// </summary>
        public virtual string getBoardDescription(int boardIndex)
        {
            // boardIndex is passed unchanged with no range check here. The returned string comes
            // straight from the control.
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getBoardDescription", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getBoardDescription(boardIndex);
        }
        
        /// <summary>
        ///getBoardCount ()
        /// </summary>
        public virtual int getBoardCount()
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getBoardCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The count is the control's value, returned as is and read fresh on each call.
            return this.ocx.getBoardCount();
        }
        
        /// <summary>
        ///getYSegmentStopA ( int receiverId, int index )
        /// </summary>
        public virtual int getYSegmentStopA(int receiverId, int index)
        {
            // The A-suffixed segment getters take a receiver id and an index and pass both through
            // unchanged. None of them checks ranges or caches results.
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getYSegmentStopA", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getYSegmentStopA(receiverId, index);
        }
        
        /// <summary>
        ///getYSegmentStartA ( int receiverId, int index )
        /// </summary>
        public virtual int getYSegmentStartA(int receiverId, int index)
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getYSegmentStartA", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getYSegmentStartA(receiverId, index);
        }
        
        /// <summary>
        ///getYSegmentMaxA ( int receiverId, int index )
        /// </summary>
        public virtual int getYSegmentMaxA(int receiverId, int index)
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getYSegmentMaxA", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getYSegmentMaxA(receiverId, index);
        }
        
        /// <summary>
        ///getXSegmentStopA ( int receiverId, int index )
        /// </summary>
        public virtual int getXSegmentStopA(int receiverId, int index)
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getXSegmentStopA", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getXSegmentStopA(receiverId, index);
        }
        
        /// <summary>
        ///getXSegmentStartA ( int receiverId, int index )
        /// </summary>
        public virtual int getXSegmentStartA(int receiverId, int index)
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getXSegmentStartA", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getXSegmentStartA(receiverId, index);
        }
        
        /// <summary>
        ///getXSegmentMaxA ( int receiverId, int index )
        /// </summary>
        public virtual int getXSegmentMaxA(int receiverId, int index)
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getXSegmentMaxA", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getXSegmentMaxA(receiverId, index);
        }
        
        /// <summary>
        ///getReceiverIdCount ()
        /// </summary>
        public virtual int getReceiverIdCount()
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getReceiverIdCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returned as is. This wrapper never uses it to bound the receiverId arguments of
            // other members.
            return this.ocx.getReceiverIdCount();
        }
        
        /// <summary>
        ///getYSignalStringA ( int receiverId )
        /// </summary>
        public virtual string getYSignalStringA(int receiverId)
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getYSignalStringA", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The signal string is returned without parsing or copying into another form.
            return this.ocx.getYSignalStringA(receiverId);
        }
        
        /// <summary>
        ///getXSignalStringA ( int receiverId )
        /// </summary>
        public virtual string getXSignalStringA(int receiverId)
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getXSignalStringA", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getXSignalStringA(receiverId);
        }
        
        /// <summary>
        ///getXSegmentMax ( int receiverId, int index )
        /// </summary>
        public virtual int getXSegmentMax(int receiverId, int index)
        {
            // The getters without the A suffix have the same parameter shape as the A-suffixed
            // ones and forward in the same way to separate members of the control.
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getXSegmentMax", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getXSegmentMax(receiverId, index);
        }
        
        /// <summary>
        ///getXSegmentStop ( int receiverId, int index )
        /// </summary>
        public virtual int getXSegmentStop(int receiverId, int index)
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getXSegmentStop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getXSegmentStop(receiverId, index);
        }
        
        /// <summary>
        ///getXSegmentStart ( int receiverId, int index )
        /// </summary>
        public virtual int getXSegmentStart(int receiverId, int index)
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getXSegmentStart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getXSegmentStart(receiverId, index);
        }
        
        /// <summary>
        ///getYSegmentMax ( int receiverId, int index )
        /// </summary>
        public virtual int getYSegmentMax(int receiverId, int index)
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getYSegmentMax", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getYSegmentMax(receiverId, index);
        }
        
        /// <summary>
        ///getYSegmentStop ( int receiverId, int index )
        /// </summary>
        public virtual int getYSegmentStop(int receiverId, int index)
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getYSegmentStop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getYSegmentStop(receiverId, index);
        }
        
        /// <summary>
        ///getYSegmentStart ( int receiverId, int index )
        /// </summary>
        public virtual int getYSegmentStart(int receiverId, int index)
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getYSegmentStart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getYSegmentStart(receiverId, index);
        }
        
        /// <summary>
        ///getXSignalA ( int receiverId, int index )
        /// </summary>
        public virtual int getXSignalA(int receiverId, int index)
        {
            // The signal value for receiverId at index is forwarded from the control unchanged.
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getXSignalA", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getXSignalA(receiverId, index);
        }
        
        /// <summary>
        ///getYSignalA ( int receiverId, int index )
        /// </summary>
        public virtual int getYSignalA(int receiverId, int index)
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getYSignalA", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getYSignalA(receiverId, index);
        }
        
        /// <summary>
        ///getYThreshold ()
        /// </summary>
        public virtual int getYThreshold()
        {
            // The threshold getters take no arguments and return the control's value directly.
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getYThreshold", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getYThreshold();
        }
        
        /// <summary>
        ///getXThreshold ()
        /// </summary>
        public virtual int getXThreshold()
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getXThreshold", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getXThreshold();
        }
        
        /// <summary>
        ///getAntennaPitchUm ()
        /// </summary>
        public virtual int getAntennaPitchUm()
        {
            // Returned as the control reports it; no conversion happens in this wrapper.
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getAntennaPitchUm", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getAntennaPitchUm();
        }
        
        /// <summary>
        ///getXAntennaCount ()
        /// </summary>
        public virtual int getXAntennaCount()
        {
            // Antenna counts are read from the control on every call, not cached here.
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getXAntennaCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getXAntennaCount();
        }
        
        /// <summary>
        ///getYAntennaCount ()
        /// </summary>
        public virtual int getYAntennaCount()
        {
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("getYAntennaCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getYAntennaCount();
        }
        
        /// <summary>
        ///Start ( int boardIndex )
        /// </summary>
        public virtual int Start(int boardIndex)
        {
            // The int result of the control's Start is passed back unchanged. The wrapper neither
            // interprets it nor throws on any value.
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("Start", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Start(boardIndex);
        }
        
        /// <summary>
        ///Stop ()
        /// </summary>
        public virtual void Stop()
        {
            // The wrapper keeps no started state, so as far as this code goes, Start and Stop may
            // be called in any order.
            if ((this.ocx == null))
             {
                throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Stop();
        }
        
        /// <summary>
        ///Creates the connection points in our client site
        ///to listen to events in the ocx. 
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception while making the multicaster or the connection point is caught and
            // discarded. Calls into the control still work, but Touch and TouchA then never fire.
            try
            {
                this.eventMulticaster = new AxDiamondTouchEventMulticaster(this);
                // The connection point uses ocx as its source, so this depends on AttachInterfaces
                // having set ocx first.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DIAMONDTOUCHLib._DDiamondTouchEvents));
            }
            catch (System.Exception )
            {
            }  
        }

        /// <summary>
        ///Releases the connection points.
        /// </summary>
        protected override void DetachSink()
        {
            try 
            {
                // If cookie was never set, the resulting exception is caught as well, so detaching
                // never throws out of this method.
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
              
        /// <summary>
        ///AttachInterfaces() is called when the ActiveX control is
        ///ready for us to hook up to it.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the hosted COM object. A failed cast is caught, which leaves ocx
                // null, so every member throws InvalidActiveXStateException.
                this.ocx = ((DIAMONDTOUCHLib._DDiamondTouch)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        ///Listens for OnTouchA event and passes it on
        /// </summary>
        internal void RaiseOnTouchA(object sender, _DDiamondTouchEvents_TouchAEvent e)
        {
            // With no subscribers, the event is dropped without any error.
            if ((this.TouchAEvent != null))
            {
                // sender is what the multicaster passed, which is the AxDiamondTouch instance
                // rather than the COM object.
                this.TouchAEvent(sender, e);
            }
        }
        
        /// <summary>
        ///Listens for OnTouch event and passes it on
        /// </summary>
        internal void RaiseOnTouch(object sender, _DDiamondTouchEvents_TouchEvent e)
        {
            // Works the same as RaiseOnTouchA, for the Touch event.
            if ((this.TouchEvent != null))
            {
                this.TouchEvent(sender, e);
            }
        }
    }
    
    // *********************************************************************
    //  Summary of event handler arguments
    // *********************************************************************
    // 
    // This is a list of the generated classes which contain the arguments 
    // that the activeX control will supply when any event is raised.
    // 

    /// <summary>
    /// Summary for _DDiamondTouchEvents_TouchAEvent
    /// TouchAEvent event arg class. Class is not a real EventArg class as it
    /// does not derive from EventArg.
    /// </summary>
    public class _DDiamondTouchEvents_TouchAEvent
    {	
        /// <summary>
        /// Public fields, not properties, hold each callback argument exactly as the control
        /// supplied it. All handlers of one event share the same object, so a field one handler
        /// changes is seen by the handlers after it.
        /// </summary>
        public int receiverId;   
        public int eventType;   
        public int x;   
        public int y;   
        public int left;   
        public int right;   
        public int top;   
        public int bottom;   
        public int xSegmentCount;   
        public int ySegmentCount;   
        public int timestamp;   
        /// <summary>
        /// The four string fields are kept unparsed, as delivered by the control.
        /// </summary>
        public string xSignalString;   
        public string ySignalString;   
        public string xSegmentString;   
        public string ySegmentString;   
            
        /// <summary>
        /// Copies its fifteen arguments one to one into the fields, with no checks.
        /// </summary>
        public _DDiamondTouchEvents_TouchAEvent(int receiverId, int eventType, int x, int y, int left, int right, int top, int bottom, int xSegmentCount, int ySegmentCount, int timestamp, string xSignalString, string ySignalString, string xSegmentString, string ySegmentString)
        {
		this.receiverId = receiverId;
		    this.eventType = eventType;
		    this.x = x;
		    this.y = y;
		    this.left = left;
		    this.right = right;
		    this.top = top;
		    this.bottom = bottom;
		    this.xSegmentCount = xSegmentCount;
		    this.ySegmentCount = ySegmentCount;
		    this.timestamp = timestamp;
		    this.xSignalString = xSignalString;
		    this.ySignalString = ySignalString;
		    this.xSegmentString = xSegmentString;
		    this.ySegmentString = ySegmentString;
        }
    }
    
    /// <summary>
    /// Summary for _DDiamondTouchEvents_TouchEvent
    /// TouchEvent event arg class. Class is not a real EventArg class as it
    /// does not derive from EventArg.
    /// </summary>
    public class _DDiamondTouchEvents_TouchEvent
    {	
        /// <summary>
        /// Has the same field layout as _DDiamondTouchEvents_TouchAEvent, but the types are
        /// distinct, so a handler for one event cannot be attached to the other.
        /// </summary>
        public int receiverId;   
        public int eventType;   
        public int x;   
        public int y;   
        public int left;   
        public int right;   
        public int top;   
        public int bottom;   
        public int xSegmentCount;   
        public int ySegmentCount;   
        public int timestamp;   
        public string xSignalString;   
        public string ySignalString;   
        public string xSegmentString;   
        public string ySegmentString;   
            
        /// <summary>
        /// Copies the arguments in order, with no validation.
        /// </summary>
        public _DDiamondTouchEvents_TouchEvent(int receiverId, int eventType, int x, int y, int left, int right, int top, int bottom, int xSegmentCount, int ySegmentCount, int timestamp, string xSignalString, string ySignalString, string xSegmentString, string ySegmentString)
        {
		this.receiverId = receiverId;
		    this.eventType = eventType;
		    this.x = x;
		    this.y = y;
		    this.left = left;
		    this.right = right;
		    this.top = top;
		    this.bottom = bottom;
		    this.xSegmentCount = xSegmentCount;
		    this.ySegmentCount = ySegmentCount;
		    this.timestamp = timestamp;
		    this.xSignalString = xSignalString;
		    this.ySignalString = ySignalString;
		    this.xSegmentString = xSegmentString;
		    this.ySegmentString = ySegmentString;
        }
    }
    
    /// <summary>
    ///Handles event from default interface of underlying control
    /// </summary>
    public class AxDiamondTouchEventMulticaster : DIAMONDTOUCHLib._DDiamondTouchEvents
    {
        
        /// <summary>
        /// Back reference used to raise the wrapper's events; it is set once in the constructor.
        /// </summary>
        private AxDiamondTouch parent;
        
        public AxDiamondTouchEventMulticaster(AxDiamondTouch parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Called for each TouchA notification, whether through the connection point or a delegate.
        /// A new argument object is built on every call.
        /// </summary>
        public virtual void TouchA(int receiverId, int eventType, int x, int y, int left, int right, int top, int bottom, int xSegmentCount, int ySegmentCount, int timestamp, string xSignalString, string ySignalString, string xSegmentString, string ySegmentString)
        {
            _DDiamondTouchEvents_TouchAEvent e = new _DDiamondTouchEvents_TouchAEvent(receiverId, eventType, x, y, left, right, top, bottom, xSegmentCount, ySegmentCount, timestamp, xSignalString, ySignalString, xSegmentString, ySegmentString);
            // Passes parent as the sender, so handlers receive the Windows Forms control.
            this.parent.RaiseOnTouchA(parent, e);
        }
        
        /// <summary>
        /// Follows the same path as TouchA but raises the Touch event through RaiseOnTouch.
        /// </summary>
        public virtual void Touch(int receiverId, int eventType, int x, int y, int left, int right, int top, int bottom, int xSegmentCount, int ySegmentCount, int timestamp, string xSignalString, string ySignalString, string xSegmentString, string ySegmentString)
        {
            _DDiamondTouchEvents_TouchEvent e = new _DDiamondTouchEvents_TouchEvent(receiverId, eventType, x, y, left, right, top, bottom, xSegmentCount, ySegmentCount, timestamp, xSignalString, ySignalString, xSegmentString, ySegmentString);
            this.parent.RaiseOnTouch(parent, e);
        }
    }
    
    /// <summary>
    /// Proxy delegate for the TouchAEventHandler event. 
    /// </summary>
    public delegate void _DDiamondTouchEvents_TouchAEventHandler(object sender, _DDiamondTouchEvents_TouchAEvent e);
    
    /// <summary>
    /// Proxy delegate for the TouchEventHandler event. 
    /// </summary>
    public delegate void _DDiamondTouchEvents_TouchEventHandler(object sender, _DDiamondTouchEvents_TouchEvent e);
}
