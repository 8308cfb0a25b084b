/*
 * Turns each callback of the _WMPOCXEvents interface into a typed .NET event on an
 * AxWindowsMediaPlayer. AxWindowsMediaPlayerEventMulticaster receives a callback and packs its
 * arguments into the matching _WMPOCXEvents_*Event object, or into a plain EventArgs when the
 * callback has no arguments. It then passes that object, with the parent control as sender, to the
 * control's RaiseOn method for that callback. The argument classes only hold the values given to
 * their constructors. The delegates at the end give handlers an (object sender, args) signature
 * for each class. The only shared state is the parent reference, fixed when the multicaster is
 * built, so the parent has to exist before any callback is delivered.
 */
namespace AxMicrosoft.MediaPlayer.Interop {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// ImmutableObject(true) tells component-model tools such as the PropertyGrid to show an
    /// instance as read-only; every argument class in this namespace carries it. This class holds
    /// the arguments of the mouse-up callback and is built only by
    /// AxWindowsMediaPlayerEventMulticaster.MouseUp.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_MouseUpEvent {
        
        /// <summary>
        /// Button value exactly as the callback passed it; nothing here checks its range or maps it
        /// to a .NET MouseButtons value.
        /// </summary>
        public short nButton;
        
        /// <summary>
        /// Shift state is a raw short, copied without decoding into flags.
        /// </summary>
        public short nShiftState;
        
        /// <summary>
        /// fX and fY are ints holding whatever the callback supplied; no scaling or coordinate
        /// conversion happens in this class.
        /// </summary>
        public int fX;
        
        public int fY;
        
        /// <summary>
        /// Parameters share the field names, so the this. prefix is what makes each assignment
        /// reach the field. Example: (1, 0, 120, 45) stores nButton 1, nShiftState 0, fX 120, fY
        /// 45.
        /// </summary>
        public _WMPOCXEvents_MouseUpEvent(short nButton, short nShiftState, int fX, int fY) {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }
    
    /// <summary>
    /// Same four fields as the mouse-up class, but it is a separate type so that MouseMove handlers
    /// get their own delegate type and cannot be attached to another mouse event by mistake.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_MouseMoveEvent {
        
        public short nButton;
        
        public short nShiftState;
        
        public int fX;
        
        public int fY;
        
        /// <summary>
        /// Copies each argument into its field unchanged; the multicaster passes them in the order
        /// button, shift, x, y.
        /// </summary>
        public _WMPOCXEvents_MouseMoveEvent(short nButton, short nShiftState, int fX, int fY) {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }
    
    /// <summary>
    /// Mouse-down arguments, laid out like the mouse-up and mouse-move classes.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_MouseDownEvent {
        
        public short nButton;
        
        public short nShiftState;
        
        public int fX;
        
        public int fY;
        
        /// <summary>
        /// Stores the four values as given; swapping fX and fY at a call site would compile and
        /// silently swap the coordinates.
        /// </summary>
        public _WMPOCXEvents_MouseDownEvent(short nButton, short nShiftState, int fX, int fY) {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }
    
    /// <summary>
    /// Key-up arguments carry a key code and a shift state but no pointer position.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_KeyUpEvent {
        
        public short nKeyCode;
        
        public short nShiftState;
        
        /// <summary>
        /// Stores both shorts unchanged; the multicaster passes the key code first.
        /// </summary>
        public _WMPOCXEvents_KeyUpEvent(short nKeyCode, short nShiftState) {
            this.nKeyCode = nKeyCode;
            this.nShiftState = nShiftState;
        }
    }
    
    /// <summary>
    /// Key-press arguments hold a single value and no shift state, unlike the key-up and key-down
    /// classes.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_KeyPressEvent {
        
        /// <summary>
        /// Declared short, not char, so a handler that wants a character has to convert it; this
        /// class does no conversion.
        /// </summary>
        public short nKeyAscii;
        
        public _WMPOCXEvents_KeyPressEvent(short nKeyAscii) {
            this.nKeyAscii = nKeyAscii;
        }
    }
    
    /// <summary>
    /// Key-down arguments, with the same two fields as the key-up class.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_KeyDownEvent {
        
        public short nKeyCode;
        
        public short nShiftState;
        
        public _WMPOCXEvents_KeyDownEvent(short nKeyCode, short nShiftState) {
            this.nKeyCode = nKeyCode;
            this.nShiftState = nShiftState;
        }
    }
    
    /// <summary>
    /// Double-click arguments, with the same button, shift and position fields as the single-click
    /// class.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_DoubleClickEvent {
        
        public short nButton;
        
        public short nShiftState;
        
        public int fX;
        
        public int fY;
        
        /// <summary>
        /// Assigns the four values in parameter order without checks.
        /// </summary>
        public _WMPOCXEvents_DoubleClickEvent(short nButton, short nShiftState, int fX, int fY) {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }
    
    /// <summary>
    /// Click arguments, built by AxWindowsMediaPlayerEventMulticaster.Click.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_ClickEvent {
        
        public short nButton;
        
        public short nShiftState;
        
        public int fX;
        
        public int fY;
        
        /// <summary>
        /// A click at (1, 0, 10, 20) stores nButton 1, nShiftState 0, fX 10, fY 20.
        /// </summary>
        public _WMPOCXEvents_ClickEvent(short nButton, short nShiftState, int fX, int fY) {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }
    
    /// <summary>
    /// Holds the string passed to the DomainChange callback; a null string is stored as null.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_DomainChangeEvent {
        
        public string strDomain;
        
        public _WMPOCXEvents_DomainChangeEvent(string strDomain) {
            this.strDomain = strDomain;
        }
    }
    
    /// <summary>
    /// Holds an untyped object reference, so a handler must cast pItem to the type it expects and
    /// deal with a failed cast itself.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_OpenPlaylistSwitchEvent {
        
        public object pItem;
        
        public _WMPOCXEvents_OpenPlaylistSwitchEvent(object pItem) {
            this.pItem = pItem;
        }
    }
    
    /// <summary>
    /// The media object reference is kept as object; the class neither inspects nor casts it.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_MediaErrorEvent {
        
        public object pMediaObject;
        
        public _WMPOCXEvents_MediaErrorEvent(object pMediaObject) {
            this.pMediaObject = pMediaObject;
        }
    }
    
    /// <summary>
    /// Pairs a mode name with its new on/off value.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_ModeChangeEvent {
        
        public string modeName;
        
        public bool newValue;
        
        /// <summary>
        /// Both values are stored as given; a null modeName stays null.
        /// </summary>
        public _WMPOCXEvents_ModeChangeEvent(string modeName, bool newValue) {
            this.modeName = modeName;
            this.newValue = newValue;
        }
    }
    
    /// <summary>
    /// Carries a playlist name together with the deleted flag from the callback.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent {
        
        public string bstrPlaylistName;
        
        public bool varfIsDeleted;
        
        /// <summary>
        /// Stores the name and the flag in that order, matching the callback's parameter order.
        /// </summary>
        public _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent(string bstrPlaylistName, bool varfIsDeleted) {
            this.bstrPlaylistName = bstrPlaylistName;
            this.varfIsDeleted = varfIsDeleted;
        }
    }
    
    /// <summary>
    /// Carries only the name of the removed playlist.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent {
        
        public string bstrPlaylistName;
        
        public _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent(string bstrPlaylistName) {
            this.bstrPlaylistName = bstrPlaylistName;
        }
    }
    
    /// <summary>
    /// Carries only the name of the added playlist.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent {
        
        public string bstrPlaylistName;
        
        public _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent(string bstrPlaylistName) {
            this.bstrPlaylistName = bstrPlaylistName;
        }
    }
    
    /// <summary>
    /// Holds an attribute name with its old and new string values, so handlers can compare them
    /// without querying anything else.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent {
        
        public string bstrAttribName;
        
        public string bstrOldAttribVal;
        
        public string bstrNewAttribVal;
        
        /// <summary>
        /// The old value is the second argument and the new value the third; reversing them at the
        /// call site would compile and invert the change seen by handlers.
        /// </summary>
        public _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent(string bstrAttribName, string bstrOldAttribVal, string bstrNewAttribVal) {
            this.bstrAttribName = bstrAttribName;
            this.bstrOldAttribVal = bstrOldAttribVal;
            this.bstrNewAttribVal = bstrNewAttribVal;
        }
    }
    
    /// <summary>
    /// Carries the attribute name and the value that was removed.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent {
        
        public string bstrAttribName;
        
        public string bstrAttribVal;
        
        public _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent(string bstrAttribName, string bstrAttribVal) {
            this.bstrAttribName = bstrAttribName;
            this.bstrAttribVal = bstrAttribVal;
        }
    }
    
    /// <summary>
    /// Carries the attribute name and the value that was added.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent {
        
        public string bstrAttribName;
        
        public string bstrAttribVal;
        
        public _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent(string bstrAttribName, string bstrAttribVal) {
            this.bstrAttribName = bstrAttribName;
            this.bstrAttribVal = bstrAttribVal;
        }
    }
    
    /// <summary>
    /// Holds the new current item as an untyped object reference for the handler to cast.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_CurrentItemChangeEvent {
        
        public object pdispMedia;
        
        public _WMPOCXEvents_CurrentItemChangeEvent(object pdispMedia) {
            this.pdispMedia = pdispMedia;
        }
    }
    
    /// <summary>
    /// Holds the item name passed to the callback, unvalidated.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_CurrentMediaItemAvailableEvent {
        
        public string bstrItemName;
        
        public _WMPOCXEvents_CurrentMediaItemAvailableEvent(string bstrItemName) {
            this.bstrItemName = bstrItemName;
        }
    }
    
    /// <summary>
    /// Holds the changed item as an untyped object reference.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_MediaChangeEvent {
        
        public object item;
        
        public _WMPOCXEvents_MediaChangeEvent(object item) {
            this.item = item;
        }
    }
    
    /// <summary>
    /// Holds the item name reported for the current playlist.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_CurrentPlaylistItemAvailableEvent {
        
        public string bstrItemName;
        
        public _WMPOCXEvents_CurrentPlaylistItemAvailableEvent(string bstrItemName) {
            this.bstrItemName = bstrItemName;
        }
    }
    
    /// <summary>
    /// The change kind uses the WMPPlaylistChangeEventType enum from Microsoft.MediaPlayer.Interop,
    /// so handlers switch on enum members instead of raw numbers.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_CurrentPlaylistChangeEvent {
        
        public Microsoft.MediaPlayer.Interop.WMPPlaylistChangeEventType change;
        
        public _WMPOCXEvents_CurrentPlaylistChangeEvent(Microsoft.MediaPlayer.Interop.WMPPlaylistChangeEventType change) {
            this.change = change;
        }
    }
    
    /// <summary>
    /// Pairs the affected playlist object with the change kind; the playlist arrives untyped.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_PlaylistChangeEvent {
        
        public object playlist;
        
        public Microsoft.MediaPlayer.Interop.WMPPlaylistChangeEventType change;
        
        public _WMPOCXEvents_PlaylistChangeEvent(object playlist, Microsoft.MediaPlayer.Interop.WMPPlaylistChangeEventType change) {
            this.playlist = playlist;
            this.change = change;
        }
    }
    
    /// <summary>
    /// Holds the drive number as a plain int, stored without checks.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_CdromMediaChangeEvent {
        
        public int cdromNum;
        
        public _WMPOCXEvents_CdromMediaChangeEvent(int cdromNum) {
            this.cdromNum = cdromNum;
        }
    }
    
    /// <summary>
    /// Holds the new duration unit as a plain int.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_DurationUnitChangeEvent {
        
        public int newDurationUnit;
        
        public _WMPOCXEvents_DurationUnitChangeEvent(int newDurationUnit) {
            this.newDurationUnit = newDurationUnit;
        }
    }
    
    /// <summary>
    /// Holds the marker number as a plain int.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_MarkerHitEvent {
        
        public int markerNum;
        
        public _WMPOCXEvents_MarkerHitEvent(int markerNum) {
            this.markerNum = markerNum;
        }
    }
    
    /// <summary>
    /// Holds both positions, so a handler can compute the jump itself. Example: oldPosition 12.5
    /// and newPosition 30.0 give newPosition - oldPosition = 17.5.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_PositionChangeEvent {
        
        public double oldPosition;
        
        public double newPosition;
        
        public _WMPOCXEvents_PositionChangeEvent(double oldPosition, double newPosition) {
            this.oldPosition = oldPosition;
            this.newPosition = newPosition;
        }
    }
    
    /// <summary>
    /// Holds the int result passed with the end-of-stream callback.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_EndOfStreamEvent {
        
        public int result;
        
        public _WMPOCXEvents_EndOfStreamEvent(int result) {
            this.result = result;
        }
    }
    
    /// <summary>
    /// Holds a warning type, an extra int parameter and a description string.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_WarningEvent {
        
        public int warningType;
        
        public int param;
        
        public string description;
        
        /// <summary>
        /// The two ints come first and the string last, matching the order of the Warning callback.
        /// </summary>
        public _WMPOCXEvents_WarningEvent(int warningType, int param, string description) {
            this.warningType = warningType;
            this.param = param;
            this.description = description;
        }
    }
    
    /// <summary>
    /// Holds one flag telling handlers whether buffering is starting; false is a valid, meaningful
    /// value.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_BufferingEvent {
        
        public bool start;
        
        public _WMPOCXEvents_BufferingEvent(bool start) {
            this.start = start;
        }
    }
    
    /// <summary>
    /// Holds the int result passed with the disconnect callback.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_DisconnectEvent {
        
        public int result;
        
        public _WMPOCXEvents_DisconnectEvent(int result) {
            this.result = result;
        }
    }
    
    /// <summary>
    /// Holds the script command type and its parameter as two strings.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_ScriptCommandEvent {
        
        public string scType;
        
        public string param;
        
        public _WMPOCXEvents_ScriptCommandEvent(string scType, string param) {
            this.scType = scType;
            this.param = param;
        }
    }
    
    /// <summary>
    /// Holds the language ID as a plain int.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_AudioLanguageChangeEvent {
        
        public int langID;
        
        public _WMPOCXEvents_AudioLanguageChangeEvent(int langID) {
            this.langID = langID;
        }
    }
    
    /// <summary>
    /// newState is a plain int, not an enum, so handlers compare raw numbers.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_PlayStateChangeEvent {
        
        public int newState;
        
        public _WMPOCXEvents_PlayStateChangeEvent(int newState) {
            this.newState = newState;
        }
    }
    
    /// <summary>
    /// Open-state counterpart of the play-state class, also carrying a raw int.
    /// </summary>
    [System.ComponentModel.ImmutableObjectAttribute(true)]
    public class _WMPOCXEvents_OpenStateChangeEvent {
        
        public int newState;
        
        public _WMPOCXEvents_OpenStateChangeEvent(int newState) {
            this.newState = newState;
        }
    }
    
    /// <summary>
    /// The PermissionSet Demand for FullTrust applies to every member of this class. Under code
    /// access security, a caller without full trust gets a SecurityException. The class implements
    /// _WMPOCXEvents, and each method converts one callback into a RaiseOn call on the parent.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name="FullTrust")]
    public class AxWindowsMediaPlayerEventMulticaster : Microsoft.MediaPlayer.Interop._WMPOCXEvents {
        
        /// <summary>
        /// Set only by the constructor and read by every callback method. With a null parent, every
        /// callback throws NullReferenceException at its RaiseOn call.
        /// </summary>
        private AxWindowsMediaPlayer parent;
        
        /// <summary>
        /// The control passed in becomes both the target of each RaiseOn call and the sender that
        /// handlers see.
        /// </summary>
        public AxWindowsMediaPlayerEventMulticaster(AxWindowsMediaPlayer parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Methods are virtual, so a subclass can override them to filter or add behaviour; an
        /// override that skips base never reaches the parent. Example: MouseUp(1, 0, 120, 45)
        /// builds an args object with those four values and passes it to
        /// parent.RaiseOnMouseUpEvent.
        /// </summary>
        public virtual void MouseUp(short nButton, short nShiftState, int fX, int fY) {
            _WMPOCXEvents_MouseUpEvent e = new _WMPOCXEvents_MouseUpEvent(nButton, nShiftState, fX, fY);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// Builds a fresh args object on every move, so handlers can keep a reference without it
        /// changing under them.
        /// </summary>
        public virtual void MouseMove(short nButton, short nShiftState, int fX, int fY) {
            _WMPOCXEvents_MouseMoveEvent e = new _WMPOCXEvents_MouseMoveEvent(nButton, nShiftState, fX, fY);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        /// <summary>
        /// Forwards mouse-down values unchanged to parent.RaiseOnMouseDownEvent.
        /// </summary>
        public virtual void MouseDown(short nButton, short nShiftState, int fX, int fY) {
            _WMPOCXEvents_MouseDownEvent e = new _WMPOCXEvents_MouseDownEvent(nButton, nShiftState, fX, fY);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        /// <summary>
        /// The mouse and key callbacks call RaiseOn methods ending in "Event", while most others do
        /// not; the name of a new forwarding call has to match the parent's actual method.
        /// </summary>
        public virtual void KeyUp(short nKeyCode, short nShiftState) {
            _WMPOCXEvents_KeyUpEvent e = new _WMPOCXEvents_KeyUpEvent(nKeyCode, nShiftState);
            parent.RaiseOnKeyUpEvent(parent, e);
        }

        /// <summary>
        /// Forwards the single key value unchanged.
        /// </summary>
        public virtual void KeyPress(short nKeyAscii) {
            _WMPOCXEvents_KeyPressEvent e = new _WMPOCXEvents_KeyPressEvent(nKeyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
        }

        /// <summary>
        /// Same forwarding as KeyUp, with the parent's key-down raise method.
        /// </summary>
        public virtual void KeyDown(short nKeyCode, short nShiftState) {
            _WMPOCXEvents_KeyDownEvent e = new _WMPOCXEvents_KeyDownEvent(nKeyCode, nShiftState);
            parent.RaiseOnKeyDownEvent(parent, e);
        }

        /// <summary>
        /// Forwards double-click values unchanged.
        /// </summary>
        public virtual void DoubleClick(short nButton, short nShiftState, int fX, int fY) {
            _WMPOCXEvents_DoubleClickEvent e = new _WMPOCXEvents_DoubleClickEvent(nButton, nShiftState, fX, fY);
            parent.RaiseOnDoubleClickEvent(parent, e);
        }

        /// <summary>
        /// Forwards click values unchanged.
        /// </summary>
        public virtual void Click(short nButton, short nShiftState, int fX, int fY) {
            _WMPOCXEvents_ClickEvent e = new _WMPOCXEvents_ClickEvent(nButton, nShiftState, fX, fY);
            parent.RaiseOnClickEvent(parent, e);
        }

        /// <summary>
        /// The callback has no arguments, so handlers receive a new empty System.EventArgs rather
        /// than a typed args class.
        /// </summary>
        public virtual void PlayerReconnect() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPlayerReconnect(parent, e);
        }

        public virtual void PlayerDockedStateChange() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPlayerDockedStateChange(parent, e);
        }

        public virtual void SwitchedToControl() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSwitchedToControl(parent, e);
        }

        public virtual void SwitchedToPlayerApplication() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSwitchedToPlayerApplication(parent, e);
        }

        /// <summary>
        /// Wraps the domain string, which may be null, and forwards it.
        /// </summary>
        public virtual void DomainChange(string strDomain) {
            _WMPOCXEvents_DomainChangeEvent e = new _WMPOCXEvents_DomainChangeEvent(strDomain);
            parent.RaiseOnDomainChange(parent, e);
        }

        /// <summary>
        /// Passes the item reference through without casting or checking it.
        /// </summary>
        public virtual void OpenPlaylistSwitch(object pItem) {
            _WMPOCXEvents_OpenPlaylistSwitchEvent e = new _WMPOCXEvents_OpenPlaylistSwitchEvent(pItem);
            parent.RaiseOnOpenPlaylistSwitch(parent, e);
        }

        public virtual void MediaError(object pMediaObject) {
            _WMPOCXEvents_MediaErrorEvent e = new _WMPOCXEvents_MediaErrorEvent(pMediaObject);
            parent.RaiseOnMediaError(parent, e);
        }

        /// <summary>
        /// Wraps both values in callback order and forwards them.
        /// </summary>
        public virtual void ModeChange(string modeName, bool newValue) {
            _WMPOCXEvents_ModeChangeEvent e = new _WMPOCXEvents_ModeChangeEvent(modeName, newValue);
            parent.RaiseOnModeChange(parent, e);
        }

        /// <summary>
        /// Keeps the name first and the deleted flag second when building the args.
        /// </summary>
        public virtual void PlaylistCollectionPlaylistSetAsDeleted(string bstrPlaylistName, bool varfIsDeleted) {
            _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent e = new _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent(bstrPlaylistName, varfIsDeleted);
            parent.RaiseOnPlaylistCollectionPlaylistSetAsDeleted(parent, e);
        }

        public virtual void PlaylistCollectionPlaylistRemoved(string bstrPlaylistName) {
            _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent e = new _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent(bstrPlaylistName);
            parent.RaiseOnPlaylistCollectionPlaylistRemoved(parent, e);
        }

        public virtual void PlaylistCollectionPlaylistAdded(string bstrPlaylistName) {
            _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent e = new _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent(bstrPlaylistName);
            parent.RaiseOnPlaylistCollectionPlaylistAdded(parent, e);
        }

        /// <summary>
        /// Argument-less callback, forwarded with an empty EventArgs.
        /// </summary>
        public virtual void PlaylistCollectionChange() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPlaylistCollectionChange(parent, e);
        }

        /// <summary>
        /// The three strings are passed on in the same order they arrive: name, old value, new
        /// value.
        /// </summary>
        public virtual void MediaCollectionAttributeStringChanged(string bstrAttribName, string bstrOldAttribVal, string bstrNewAttribVal) {
            _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent e = new _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent(bstrAttribName, bstrOldAttribVal, bstrNewAttribVal);
            parent.RaiseOnMediaCollectionAttributeStringChanged(parent, e);
        }

        public virtual void MediaCollectionAttributeStringRemoved(string bstrAttribName, string bstrAttribVal) {
            _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent e = new _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent(bstrAttribName, bstrAttribVal);
            parent.RaiseOnMediaCollectionAttributeStringRemoved(parent, e);
        }

        public virtual void MediaCollectionAttributeStringAdded(string bstrAttribName, string bstrAttribVal) {
            _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent e = new _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent(bstrAttribName, bstrAttribVal);
            parent.RaiseOnMediaCollectionAttributeStringAdded(parent, e);
        }

        /// <summary>
        /// Argument-less callback, forwarded with an empty EventArgs.
        /// </summary>
        public virtual void MediaCollectionChange() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnMediaCollectionChange(parent, e);
        }

        /// <summary>
        /// Forwards the media reference untouched.
        /// </summary>
        public virtual void CurrentItemChange(object pdispMedia) {
            _WMPOCXEvents_CurrentItemChangeEvent e = new _WMPOCXEvents_CurrentItemChangeEvent(pdispMedia);
            parent.RaiseOnCurrentItemChange(parent, e);
        }

        public virtual void CurrentMediaItemAvailable(string bstrItemName) {
            _WMPOCXEvents_CurrentMediaItemAvailableEvent e = new _WMPOCXEvents_CurrentMediaItemAvailableEvent(bstrItemName);
            parent.RaiseOnCurrentMediaItemAvailable(parent, e);
        }

        public virtual void MediaChange(object item) {
            _WMPOCXEvents_MediaChangeEvent e = new _WMPOCXEvents_MediaChangeEvent(item);
            parent.RaiseOnMediaChange(parent, e);
        }

        public virtual void CurrentPlaylistItemAvailable(string bstrItemName) {
            _WMPOCXEvents_CurrentPlaylistItemAvailableEvent e = new _WMPOCXEvents_CurrentPlaylistItemAvailableEvent(bstrItemName);
            parent.RaiseOnCurrentPlaylistItemAvailable(parent, e);
        }

        /// <summary>
        /// Forwards the enum value unchanged.
        /// </summary>
        public virtual void CurrentPlaylistChange(Microsoft.MediaPlayer.Interop.WMPPlaylistChangeEventType change) {
            _WMPOCXEvents_CurrentPlaylistChangeEvent e = new _WMPOCXEvents_CurrentPlaylistChangeEvent(change);
            parent.RaiseOnCurrentPlaylistChange(parent, e);
        }

        /// <summary>
        /// Wraps the playlist reference and the change kind together so one handler call sees both.
        /// </summary>
        public virtual void PlaylistChange(object playlist, Microsoft.MediaPlayer.Interop.WMPPlaylistChangeEventType change) {
            _WMPOCXEvents_PlaylistChangeEvent e = new _WMPOCXEvents_PlaylistChangeEvent(playlist, change);
            parent.RaiseOnPlaylistChange(parent, e);
        }

        public virtual void CdromMediaChange(int cdromNum) {
            _WMPOCXEvents_CdromMediaChangeEvent e = new _WMPOCXEvents_CdromMediaChangeEvent(cdromNum);
            parent.RaiseOnCdromMediaChange(parent, e);
        }

        public virtual void DurationUnitChange(int newDurationUnit) {
            _WMPOCXEvents_DurationUnitChangeEvent e = new _WMPOCXEvents_DurationUnitChangeEvent(newDurationUnit);
            parent.RaiseOnDurationUnitChange(parent, e);
        }

        /// <summary>
        /// Forwards the marker number unchanged.
        /// </summary>
        public virtual void MarkerHit(int markerNum) {
            _WMPOCXEvents_MarkerHitEvent e = new _WMPOCXEvents_MarkerHitEvent(markerNum);
            parent.RaiseOnMarkerHit(parent, e);
        }

        /// <summary>
        /// Both doubles are forwarded as given; nothing here checks that newPosition differs from
        /// oldPosition.
        /// </summary>
        public virtual void PositionChange(double oldPosition, double newPosition) {
            _WMPOCXEvents_PositionChangeEvent e = new _WMPOCXEvents_PositionChangeEvent(oldPosition, newPosition);
            parent.RaiseOnPositionChange(parent, e);
        }

        public virtual void EndOfStream(int result) {
            _WMPOCXEvents_EndOfStreamEvent e = new _WMPOCXEvents_EndOfStreamEvent(result);
            parent.RaiseOnEndOfStream(parent, e);
        }

        /// <summary>
        /// Packs the three warning values in callback order before forwarding.
        /// </summary>
        public virtual void Warning(int warningType, int param, string description) {
            _WMPOCXEvents_WarningEvent e = new _WMPOCXEvents_WarningEvent(warningType, param, description);
            parent.RaiseOnWarning(parent, e);
        }

        /// <summary>
        /// Calls RaiseOnErrorEvent with an empty EventArgs, so handlers get no error details
        /// through this argument.
        /// </summary>
        public virtual void Error() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnErrorEvent(parent, e);
        }

        /// <summary>
        /// Forwards the buffering flag, whether true or false.
        /// </summary>
        public virtual void Buffering(bool start) {
            _WMPOCXEvents_BufferingEvent e = new _WMPOCXEvents_BufferingEvent(start);
            parent.RaiseOnBuffering(parent, e);
        }

        public virtual void Disconnect(int result) {
            _WMPOCXEvents_DisconnectEvent e = new _WMPOCXEvents_DisconnectEvent(result);
            parent.RaiseOnDisconnect(parent, e);
        }

        /// <summary>
        /// Argument-less callback, forwarded with an empty EventArgs.
        /// </summary>
        public virtual void NewStream() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnNewStream(parent, e);
        }

        /// <summary>
        /// Wraps the two strings in callback order and forwards them.
        /// </summary>
        public virtual void ScriptCommand(string scType, string param) {
            _WMPOCXEvents_ScriptCommandEvent e = new _WMPOCXEvents_ScriptCommandEvent(scType, param);
            parent.RaiseOnScriptCommand(parent, e);
        }

        /// <summary>
        /// Argument-less callback, forwarded with an empty EventArgs.
        /// </summary>
        public virtual void StatusChange() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnStatusChange(parent, e);
        }

        public virtual void AudioLanguageChange(int langID) {
            _WMPOCXEvents_AudioLanguageChangeEvent e = new _WMPOCXEvents_AudioLanguageChangeEvent(langID);
            parent.RaiseOnAudioLanguageChange(parent, e);
        }

        /// <summary>
        /// Example: PlayStateChange(3) builds args with newState 3 and passes them to
        /// parent.RaiseOnPlayStateChange; the number is passed on without interpretation.
        /// </summary>
        public virtual void PlayStateChange(int newState) {
            _WMPOCXEvents_PlayStateChangeEvent e = new _WMPOCXEvents_PlayStateChangeEvent(newState);
            parent.RaiseOnPlayStateChange(parent, e);
        }

        /// <summary>
        /// Forwards the raw int state unchanged.
        /// </summary>
        public virtual void OpenStateChange(int newState) {
            _WMPOCXEvents_OpenStateChangeEvent e = new _WMPOCXEvents_OpenStateChangeEvent(newState);
            parent.RaiseOnOpenStateChange(parent, e);
        }
    }
    
    /// <summary>
    /// Each delegate pairs with one args class above. The sender is typed object, and the
    /// multicaster always passes the parent control as sender.
    /// </summary>
    public delegate void _WMPOCXEvents_MouseUpEventHandler(object sender, _WMPOCXEvents_MouseUpEvent e);
    
    public delegate void _WMPOCXEvents_MouseMoveEventHandler(object sender, _WMPOCXEvents_MouseMoveEvent e);

    public delegate void _WMPOCXEvents_MouseDownEventHandler(object sender, _WMPOCXEvents_MouseDownEvent e);

    public delegate void _WMPOCXEvents_KeyUpEventHandler(object sender, _WMPOCXEvents_KeyUpEvent e);

    public delegate void _WMPOCXEvents_KeyPressEventHandler(object sender, _WMPOCXEvents_KeyPressEvent e);

    public delegate void _WMPOCXEvents_KeyDownEventHandler(object sender, _WMPOCXEvents_KeyDownEvent e);

    public delegate void _WMPOCXEvents_DoubleClickEventHandler(object sender, _WMPOCXEvents_DoubleClickEvent e);

    public delegate void _WMPOCXEvents_ClickEventHandler(object sender, _WMPOCXEvents_ClickEvent e);

    public delegate void _WMPOCXEvents_DomainChangeEventHandler(object sender, _WMPOCXEvents_DomainChangeEvent e);

    public delegate void _WMPOCXEvents_OpenPlaylistSwitchEventHandler(object sender, _WMPOCXEvents_OpenPlaylistSwitchEvent e);

    /// <summary>
    /// A handler of this type receives the media object untyped through e.pMediaObject.
    /// </summary>
    public delegate void _WMPOCXEvents_MediaErrorEventHandler(object sender, _WMPOCXEvents_MediaErrorEvent e);
    
    public delegate void _WMPOCXEvents_ModeChangeEventHandler(object sender, _WMPOCXEvents_ModeChangeEvent e);

    public delegate void _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEventHandler(object sender, _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent e);

    public delegate void _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEventHandler(object sender, _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent e);

    public delegate void _WMPOCXEvents_PlaylistCollectionPlaylistAddedEventHandler(object sender, _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent e);

    public delegate void _WMPOCXEvents_MediaCollectionAttributeStringChangedEventHandler(object sender, _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent e);

    public delegate void _WMPOCXEvents_MediaCollectionAttributeStringRemovedEventHandler(object sender, _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent e);
    
    public delegate void _WMPOCXEvents_MediaCollectionAttributeStringAddedEventHandler(object sender, _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent e);

    public delegate void _WMPOCXEvents_CurrentItemChangeEventHandler(object sender, _WMPOCXEvents_CurrentItemChangeEvent e);

    public delegate void _WMPOCXEvents_CurrentMediaItemAvailableEventHandler(object sender, _WMPOCXEvents_CurrentMediaItemAvailableEvent e);

    public delegate void _WMPOCXEvents_MediaChangeEventHandler(object sender, _WMPOCXEvents_MediaChangeEvent e);

    public delegate void _WMPOCXEvents_CurrentPlaylistItemAvailableEventHandler(object sender, _WMPOCXEvents_CurrentPlaylistItemAvailableEvent e);

    public delegate void _WMPOCXEvents_CurrentPlaylistChangeEventHandler(object sender, _WMPOCXEvents_CurrentPlaylistChangeEvent e);

    public delegate void _WMPOCXEvents_PlaylistChangeEventHandler(object sender, _WMPOCXEvents_PlaylistChangeEvent e);

    public delegate void _WMPOCXEvents_CdromMediaChangeEventHandler(object sender, _WMPOCXEvents_CdromMediaChangeEvent e);

    public delegate void _WMPOCXEvents_DurationUnitChangeEventHandler(object sender, _WMPOCXEvents_DurationUnitChangeEvent e);

    public delegate void _WMPOCXEvents_MarkerHitEventHandler(object sender, _WMPOCXEvents_MarkerHitEvent e);

    /// <summary>
    /// A handler can read both positions from e in one call.
    /// </summary>
    public delegate void _WMPOCXEvents_PositionChangeEventHandler(object sender, _WMPOCXEvents_PositionChangeEvent e);

    public delegate void _WMPOCXEvents_EndOfStreamEventHandler(object sender, _WMPOCXEvents_EndOfStreamEvent e);

    public delegate void _WMPOCXEvents_WarningEventHandler(object sender, _WMPOCXEvents_WarningEvent e);

    public delegate void _WMPOCXEvents_BufferingEventHandler(object sender, _WMPOCXEvents_BufferingEvent e);

    public delegate void _WMPOCXEvents_DisconnectEventHandler(object sender, _WMPOCXEvents_DisconnectEvent e);

    public delegate void _WMPOCXEvents_ScriptCommandEventHandler(object sender, _WMPOCXEvents_ScriptCommandEvent e);

    public delegate void _WMPOCXEvents_AudioLanguageChangeEventHandler(object sender, _WMPOCXEvents_AudioLanguageChangeEvent e);

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    /// <summary>
    /// Last of the typed handlers; the argument-less callbacks above use System.EventArgs instead
    /// of a class from this namespace.
    /// </summary>
    public delegate void _WMPOCXEvents_OpenStateChangeEventHandler(object sender, _WMPOCXEvents_OpenStateChangeEvent e);
}
