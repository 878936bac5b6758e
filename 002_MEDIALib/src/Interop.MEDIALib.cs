/*
 * Exposes a COM media-playback control to .NET: _DMedia carries the control's methods and
 * properties over IDispatch, _DMediaEvents lists the callbacks the control fires, and Media with
 * MediaClass let C# create the control directly. Events flow the other way: a subscription made
 * through _DMediaEvents_Event reaches _DMediaEvents_EventProvider. On first use, the provider
 * looks up the control's connection point for _DMediaEvents. It then advises a fresh
 * _DMediaEvents_SinkHelper holding only that one delegate, so the control's calls on the helper
 * are forwarded to the handler. All subscriptions of every event share one helper list and one
 * connection point, and removing the last of them releases the connection point so the next
 * subscription looks it up again.
 */
namespace MEDIALib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The control is reached only through IDispatch, so every call is dispatched by the DispId on
    /// the member, not by its position in the interface; changing an id sends the call to a
    /// different member of the control. FHidden keeps the interface out of type-library browsers,
    /// and callers normally reach it through Media or MediaClass.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    [Guid("81C410CC-F6B7-4B8A-88DD-BA3EE5CF8760")]
    public interface _DMedia {
        /// <summary>
        /// Hands PlaybackFile to the control as a BSTR and returns the control's int result,
        /// marshaled as a 32-bit I4. C# callers may leave out PlayNow and
        /// SeekToZeroAtTheEndOfPlayback, and both then go across as false: PlayNow through
        /// [Optional] with the default of bool, the last through its explicit default. LoopMe has
        /// no default and must always be given.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int MediaFile(
            [MarshalAs(UnmanagedType.BStr)] [In] string PlaybackFile, 
            [In] bool LoopMe, 
            [In] [Optional] bool PlayNow, 
            [In] bool SeekToZeroAtTheEndOfPlayback = false);
        
        /// <summary>
        /// Takes and returns nothing, so a caller that needs the state after the call reads
        /// PlayState afterwards.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PauseMedia();
        
        /// <summary>
        /// The member is void and has no PreserveSig, so a failure reported by the control through
        /// IDispatch reaches the caller as a COM exception rather than a return value.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResumeMedia();
        
        /// <summary>
        /// StopMedia (id 16) and CloseMedia (id 24) are separate dispatch ids, and each reaches its
        /// own handler inside the control.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopMedia();
        
        /// <summary>
        /// Returns a 32-bit int exactly as the control reports it; nothing on this side bounds it,
        /// so callers should not assume it is positive.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetNumberOfSoundCardMixers();
        
        /// <summary>
        /// The result crosses as VARIANT_BOOL, the 16-bit automation boolean in which true is -1
        /// and false is 0. MarshalAs turns it into a .NET bool, so callers never see the raw -1.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool HasASoundCardInstalled();
        
        /// <summary>
        /// Both the argument and the result are 8-byte R8 doubles. There is no range check on this
        /// side, so any double, including zero or a negative value, reaches the control unchanged.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.R8)]
        double MediaSpeed([MarshalAs(UnmanagedType.R8)] [In] double Speed);
        
        /// <summary>
        /// SeekPosition is passed straight through as a 32-bit I4; no range check or unit
        /// conversion happens here.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SeekTo([MarshalAs(UnmanagedType.I4)] [In] int SeekPosition);
        
        /// <summary>
        /// The handle comes back as a 32-bit int. A caller that needs an IntPtr wraps it with new
        /// IntPtr(value).
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetWindowHwnd();
        
        /// <summary>
        /// Takes no step size, so how far the position moves is decided inside the control, as it
        /// is for Rewind.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FastForward();
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Play();
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseMedia();
        
        /// <summary>
        /// Width and Height are each marshaled as 32-bit I4 and passed in that order; zero or
        /// negative sizes are not checked here.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Resize([MarshalAs(UnmanagedType.I4)] [In] int Width, [MarshalAs(UnmanagedType.I4)] [In] int Height);
        
        /// <summary>
        /// Like HasASoundCardInstalled, this returns a VARIANT_BOOL that arrives as a .NET bool.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CheckDXVersion();
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rewind();
        
        /// <summary>
        /// OLE reserves negative DispIds for standard members. This one is the stock id that
        /// containers use to show a control's about box, so it lies outside the 1 to 27 range used
        /// by the control's own members.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        
        /// <summary>
        /// Reading and writing both go through DispId 1, as property get and property put. The
        /// value crosses as the enum's underlying int, and C# lets any int be cast to
        /// PlayStateMode, so a value outside 0 to 2 passes through unchecked.
        /// </summary>
        [DispId(1)]
        PlayStateMode PlayState {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Carries a WindowFitMode as its int value in both directions; the setter sends any cast
        /// int without validation.
        /// </summary>
        [DispId(2)]
        WindowFitMode DisplayMode {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A settable 32-bit position under its own id. SeekTo also takes an int position but has a
        /// separate dispatch id, so the two reach the control as different calls.
        /// </summary>
        [DispId(3)]
        int MediaPositionLong {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Both the get and the set use DispId 4, and the value is a TimeFormatMode carried as its
        /// int.
        /// </summary>
        [DispId(4)]
        TimeFormatMode TimeFormat {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// The value is a MediaTypeMode. The property has a setter, so writing it is a dispatch
        /// call like any other; what the control does with the write is up to the control.
        /// </summary>
        [DispId(5)]
        MediaTypeMode MediaType {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A 32-bit int, so any length the control reports must fit in Int32, at most 2,147,483,647
        /// units.
        /// </summary>
        [DispId(6)]
        int MediaLength {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A plain int in both directions; no range is enforced on this side.
        /// </summary>
        [DispId(7)]
        int Volume {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// VideoWidth and VideoHeight are read and written independently, one dispatch call each,
        /// so setting both sizes takes two calls.
        /// </summary>
        [DispId(8)]
        int VideoWidth {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(9)]
        int VideoHeight {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Exposed as a settable 32-bit int under DispId 10, like the other numeric properties.
        /// </summary>
        [DispId(10)]
        int MCIDevID {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Declared without MarshalAs. Over IDispatch the value travels inside a VARIANT as VT_BOOL
        /// and becomes a .NET bool on read.
        /// </summary>
        [DispId(11)]
        bool Mute {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// A double with both get and set; no bound such as 0 to 100 is enforced here, so values
        /// outside any range reach the control unchanged.
        /// </summary>
        [DispId(12)]
        double AdvancePercent {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
    
    /// <summary>
    /// This is the outgoing interface: the control calls these members on each advised sink, and
    /// the program does not call them itself. The control invokes each event by the DispId shown,
    /// and _DMediaEvents_SinkHelper implements the interface to receive them.
    /// </summary>
    [ComImport, Guid("983A604E-70AA-4A01-B3DF-D62491607C68")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DMediaEvents
    {
        /// <summary>
        /// The stock events use OLE's reserved negative ids, from -600 to -608, while the control's
        /// own events are numbered from 1. PreserveSig keeps the declared void signatures as they
        /// are.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-600)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-601)]
        void DblClick();
        /// <summary>
        /// Button and Shift arrive as 16-bit shorts. x and y are tagged by ComAliasName as OLE
        /// pixel positions, which .NET sees as plain 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// There are seven arguments in a fixed order. Number is 16-bit, while Scode and
        /// HelpContext are 32-bit. Source and HelpFile travel one way only as BSTRs, while
        /// Description and CancelDisplay are passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-608)]
        void Error(short Number, [MarshalAs(UnmanagedType.BStr)] ref string Description, int Scode, [MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr)] string HelpFile, int HelpContext, ref bool CancelDisplay);
        /// <summary>
        /// Events from DispId 1 upward belong to the control itself. Finished and FileLoaded carry
        /// no data, so a handler that needs state, such as PlayState, reads it from the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Finished();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void FileLoaded();
        /// <summary>
        /// Delivers the position in two forms at once: the text TimeLength as a BSTR and the 32-bit
        /// Position. The format of the string is set by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void MediaPosition([MarshalAs(UnmanagedType.BStr)] string TimeLength, int Position);
        /// <summary>
        /// The three values are 16-bit shorts in the order nChannels, leftMeter, rightMeter. The
        /// delegate keeps the same order, so the helper forwards them positionally with no mapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void VUPeakLevel(short nChannels, short leftMeter, short rightMeter);
        /// <summary>
        /// Carries a single bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void CDMute(bool bMuteFlag);
        /// <summary>
        /// Carries a single 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void CDVolume(int lVolume);
    }
    
    //
    // Delegate and helper class declarations for the event interface _DMediaEvents 
    //
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DMediaEvents_SinkHelper : _DMediaEvents {
        
        /// <summary>
        /// Holds the cookie that Advise returned for this helper; the provider passes it to
        /// Unadvise to detach exactly this helper. It stays 0 until the provider assigns it after
        /// Advise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The delegate fields are public so the provider can set one after Advise and match
        /// against it in the remove_ methods. Each helper the provider creates gets exactly one of
        /// them set, so one helper serves one subscription of one event.
        /// </summary>
        public _DMediaEvents_ClickEventHandler m_ClickDelegate;
        
        public _DMediaEvents_DblClickEventHandler m_DblClickDelegate;
        
        public _DMediaEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public _DMediaEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        /// <summary>
        /// Its delegate type takes Description and CancelDisplay by ref, matching the Error event's
        /// signature.
        /// </summary>
        public _DMediaEvents_ErrorEventHandler m_ErrorDelegate;
        
        public _DMediaEvents_FinishedEventHandler m_FinishedDelegate;
        
        public _DMediaEvents_FileLoadedEventHandler m_FileLoadedDelegate;
        
        public _DMediaEvents_MediaPositionEventHandler m_MediaPositionDelegate;
        
        public _DMediaEvents_VUPeakLevelEventHandler m_VUPeakLevelDelegate;
        
        public _DMediaEvents_CDMuteEventHandler m_CDMuteDelegate;
        
        public _DMediaEvents_CDVolumeEventHandler m_CDVolumeDelegate;
        
        /// <summary>
        /// Sets every field to the value the runtime would give it anyway: cookie 0 and every
        /// delegate null. The constructor is internal, so only code in this assembly can create
        /// helpers.
        /// </summary>
        internal _DMediaEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_FinishedDelegate = null;
            this.m_FileLoadedDelegate = null;
            this.m_MediaPositionDelegate = null;
            this.m_VUPeakLevelDelegate = null;
            this.m_CDMuteDelegate = null;
            this.m_CDVolumeDelegate = null;
        }
        
        /// <summary>
        /// Each helper is advised for the whole _DMediaEvents interface, so the control can call
        /// any event method on any helper. The null check makes helpers that hold a different
        /// event's delegate ignore the call. It also covers the short gap between Advise and the
        /// moment the provider assigns the delegate.
        /// </summary>
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }
        }
        
        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
            }
        }
        
        /// <summary>
        /// The arguments pass through unchanged; no coordinate conversion happens here.
        /// </summary>
        public void MouseUp(short Button, short Shift, int x, int y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(Button, Shift, x, y);
            }
        }
        
        public void MouseMove(short Button, short Shift, int x, int y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// Description and CancelDisplay are ref, so whatever the handler writes to them goes back to
        /// the control through this call. With no handler they go back unchanged.
        /// </summary>
        public void Error(short Number, ref string Description, int Scode, string Source, string HelpFile, int HelpContext, ref bool CancelDisplay) {
            if ((this.m_ErrorDelegate != null)) {
                this.m_ErrorDelegate(Number, ref Description, Scode, Source, HelpFile, HelpContext, ref CancelDisplay);
            }
        }
        
        public void Finished() {
            if ((this.m_FinishedDelegate != null)) {
                this.m_FinishedDelegate();
            }
        }
        
        public void FileLoaded() {
            if ((this.m_FileLoadedDelegate != null)) {
                this.m_FileLoadedDelegate();
            }
        }
        
        /// <summary>
        /// TimeLength is forwarded exactly as received, including a null string.
        /// </summary>
        public void MediaPosition(string TimeLength, int Position) {
            if ((this.m_MediaPositionDelegate != null)) {
                this.m_MediaPositionDelegate(TimeLength, Position);
            }
        }
        
        public void VUPeakLevel(short nChannels, short leftMeter, short rightMeter) {
            if ((this.m_VUPeakLevelDelegate != null)) {
                this.m_VUPeakLevelDelegate(nChannels, leftMeter, rightMeter);
            }
        }
        
        public void CDMute(bool bMuteFlag) {
            if ((this.m_CDMuteDelegate != null)) {
                this.m_CDMuteDelegate(bMuteFlag);
            }
        }
        
        public void CDVolume(int lVolume) {
            if ((this.m_CDVolumeDelegate != null)) {
                this.m_CDVolumeDelegate(lVolume);
            }
        }
    }
    
    internal sealed partial class _DMediaEvents_EventProvider : _DMediaEvents_Event, IDisposable {
        
        /// <summary>
        /// Set once by the constructor from the control object and used only by Init, to find the
        /// event connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds every advised helper for all eleven events, in subscription order. It is null
        /// until the first add_ and again after the last remove_. It is created and cleared
        /// together with m_ConnectionPoint, so when one is null the other is too.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The control's connection point for _DMediaEvents. The add_ methods test it to decide
        /// whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs on the first subscription, and again on the first subscription after the last one
        /// has been removed.
        /// </summary>
        private void Init() {
            IConnectionPoint connectionPoint;
            // The source interface's id selects the event connection point; if the control exposes
            // no such interface, FindConnectionPoint fails and no event can be subscribed.
            Guid eventsInterfaceId = typeof(_DMediaEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // The list is created only here, so it exists exactly while the connection point is
            // held.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each handler gets its own helper. Advise hands the control a reference to the helper,
        /// the returned cookie is kept for a later Unadvise, and only then is the delegate attached
        /// and the helper listed. If Advise throws, nothing is listed and the handler is not
        /// subscribed. Adding the same delegate twice advises two helpers, so it then runs twice
        /// per Click.
        /// </summary>
        public void add_Click(_DMediaEvents_ClickEventHandler value) {
            // Locking on the provider serializes every add_ and remove_ across all events, since
            // they all share the one connection point and the one list.
            lock (this) {
                // The lookup is lazy: the first subscription of any event, or the first after the
                // list has emptied, finds the connection point here.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMediaEvents_SinkHelper sinkHelper = new _DMediaEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes only the first helper whose Click delegate equals value, so one call undoes one
        /// add. Delegate equality compares target and method. Example: with helpers [A, B, A2]
        /// where A2 equals A, remove_Click(A) matches index 0, drops it, unadvises its cookie and
        /// stops, leaving [B, A2]. A handler that was never added matches nothing, and the call
        /// does nothing.
        /// </summary>
        public void remove_Click(_DMediaEvents_ClickEventHandler value) {
            lock (this) {
                // Null means no subscription of any event is active, so there is nothing to undo.
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int index;
                // count is read once before the loop. It stays a valid bound because the loop
                // breaks right after its only RemoveAt.
                int count = this.m_aEventSinkHelpers.Count;
                for (index = 0; (index < count); index = (index + 1)) {
                    _DMediaEvents_SinkHelper sinkHelper = ((_DMediaEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Helpers made for other events have a null Click delegate and are skipped.
                    if (((sinkHelper.m_ClickDelegate != null) 
                                && (sinkHelper.m_ClickDelegate.Equals(value)))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count is the size before removal, so 1 means the list is now empty for
                        // all events, not only Click. Only then is the connection point released
                        // and both fields cleared, so the next add_ of any event runs Init again.
                        // Example: one Click and one Finished handler give count 2. Removing Click
                        // keeps the connection; removing Finished afterwards sees 1 and releases
                        // it.
                        if ((count == 1)) {
                            // Drops the runtime wrapper's reference to the connection point that
                            // Init obtained.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_Click. DblClick helpers share the one list and connection
        /// point with every other event.
        /// </summary>
        public void add_DblClick(_DMediaEvents_DblClickEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMediaEvents_SinkHelper sinkHelper = new _DMediaEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on the DblClick delegate only, so a Click subscription made with the same method
        /// stays in place.
        /// </summary>
        public void remove_DblClick(_DMediaEvents_DblClickEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int index;
                int count = this.m_aEventSinkHelpers.Count;
                for (index = 0; (index < count); index = (index + 1)) {
                    _DMediaEvents_SinkHelper sinkHelper = ((_DMediaEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_DblClickDelegate != null) 
                                && (sinkHelper.m_DblClickDelegate.Equals(value)))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count == 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Every helper added here is one more sink that the control can call for any event,
        /// whichever delegate the helper holds.
        /// </summary>
        public void add_MouseUp(_DMediaEvents_MouseUpEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMediaEvents_SinkHelper sinkHelper = new _DMediaEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Unadvises just the matched MouseUp helper. Other helpers keep their cookies and stay
        /// subscribed.
        /// </summary>
        public void remove_MouseUp(_DMediaEvents_MouseUpEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int index;
                int count = this.m_aEventSinkHelpers.Count;
                for (index = 0; (index < count); index = (index + 1)) {
                    _DMediaEvents_SinkHelper sinkHelper = ((_DMediaEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_MouseUpDelegate != null) 
                                && (sinkHelper.m_MouseUpDelegate.Equals(value)))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count == 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_Click. A handler that needs both MouseMove and MouseUp must be added
        /// to each, and that yields two separate helpers.
        /// </summary>
        public void add_MouseMove(_DMediaEvents_MouseMoveEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMediaEvents_SinkHelper sinkHelper = new _DMediaEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// The loop compares only m_MouseMoveDelegate, so removing a method here leaves its MouseUp
        /// subscription in place.
        /// </summary>
        public void remove_MouseMove(_DMediaEvents_MouseMoveEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int index;
                int count = this.m_aEventSinkHelpers.Count;
                for (index = 0; (index < count); index = (index + 1)) {
                    _DMediaEvents_SinkHelper sinkHelper = ((_DMediaEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_MouseMoveDelegate != null) 
                                && (sinkHelper.m_MouseMoveDelegate.Equals(value)))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count == 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Through the helper, the handler receives Description and CancelDisplay by ref, with no
        /// copy in between.
        /// </summary>
        public void add_Error(_DMediaEvents_ErrorEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMediaEvents_SinkHelper sinkHelper = new _DMediaEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Once the last Error handler is removed, the helper that forwarded the ref arguments is
        /// unadvised, and later Error calls from the control no longer reach it.
        /// </summary>
        public void remove_Error(_DMediaEvents_ErrorEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int index;
                int count = this.m_aEventSinkHelpers.Count;
                for (index = 0; (index < count); index = (index + 1)) {
                    _DMediaEvents_SinkHelper sinkHelper = ((_DMediaEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_ErrorDelegate != null) 
                                && (sinkHelper.m_ErrorDelegate.Equals(value)))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count == 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_Click. The Finished handler is called with no arguments.
        /// </summary>
        public void add_Finished(_DMediaEvents_FinishedEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMediaEvents_SinkHelper sinkHelper = new _DMediaEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_FinishedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Only the first equal Finished delegate is removed. If the same handler was added twice,
        /// it needs two removals before it stops running.
        /// </summary>
        public void remove_Finished(_DMediaEvents_FinishedEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int index;
                int count = this.m_aEventSinkHelpers.Count;
                for (index = 0; (index < count); index = (index + 1)) {
                    _DMediaEvents_SinkHelper sinkHelper = ((_DMediaEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_FinishedDelegate != null) 
                                && (sinkHelper.m_FinishedDelegate.Equals(value)))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count == 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_Click, for the argument-free FileLoaded event.
        /// </summary>
        public void add_FileLoaded(_DMediaEvents_FileLoadedEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMediaEvents_SinkHelper sinkHelper = new _DMediaEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_FileLoadedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// When this removes the last subscription of any event, the shared connection point is
        /// released here too.
        /// </summary>
        public void remove_FileLoaded(_DMediaEvents_FileLoadedEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int index;
                int count = this.m_aEventSinkHelpers.Count;
                for (index = 0; (index < count); index = (index + 1)) {
                    _DMediaEvents_SinkHelper sinkHelper = ((_DMediaEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_FileLoadedDelegate != null) 
                                && (sinkHelper.m_FileLoadedDelegate.Equals(value)))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count == 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_Click. The helper forwards TimeLength and Position in the order the
        /// control sends them.
        /// </summary>
        public void add_MediaPosition(_DMediaEvents_MediaPositionEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMediaEvents_SinkHelper sinkHelper = new _DMediaEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MediaPositionDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_MediaPositionDelegate only, and breaks after the first match.
        /// </summary>
        public void remove_MediaPosition(_DMediaEvents_MediaPositionEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int index;
                int count = this.m_aEventSinkHelpers.Count;
                for (index = 0; (index < count); index = (index + 1)) {
                    _DMediaEvents_SinkHelper sinkHelper = ((_DMediaEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_MediaPositionDelegate != null) 
                                && (sinkHelper.m_MediaPositionDelegate.Equals(value)))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count == 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_Click, for the three-short VUPeakLevel event.
        /// </summary>
        public void add_VUPeakLevel(_DMediaEvents_VUPeakLevelEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMediaEvents_SinkHelper sinkHelper = new _DMediaEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_VUPeakLevelDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removing the last VUPeakLevel handler while other events still have handlers keeps the
        /// connection point; count is above 1 in that case.
        /// </summary>
        public void remove_VUPeakLevel(_DMediaEvents_VUPeakLevelEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int index;
                int count = this.m_aEventSinkHelpers.Count;
                for (index = 0; (index < count); index = (index + 1)) {
                    _DMediaEvents_SinkHelper sinkHelper = ((_DMediaEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_VUPeakLevelDelegate != null) 
                                && (sinkHelper.m_VUPeakLevelDelegate.Equals(value)))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count == 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_Click. The handler receives the single bool unchanged.
        /// </summary>
        public void add_CDMute(_DMediaEvents_CDMuteEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMediaEvents_SinkHelper sinkHelper = new _DMediaEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CDMuteDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_CDMuteDelegate only. A handler never added here leaves the list untouched.
        /// </summary>
        public void remove_CDMute(_DMediaEvents_CDMuteEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int index;
                int count = this.m_aEventSinkHelpers.Count;
                for (index = 0; (index < count); index = (index + 1)) {
                    _DMediaEvents_SinkHelper sinkHelper = ((_DMediaEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_CDMuteDelegate != null) 
                                && (sinkHelper.m_CDMuteDelegate.Equals(value)))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count == 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_Click. The handler receives the single int unchanged.
        /// </summary>
        public void add_CDVolume(_DMediaEvents_CDVolumeEventHandler value) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMediaEvents_SinkHelper sinkHelper = new _DMediaEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CDVolumeDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Like the other remove_ methods, this releases the connection point only when the list
        /// held exactly one helper before the call.
        /// </summary>
        public void remove_CDVolume(_DMediaEvents_CDVolumeEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int index;
                int count = this.m_aEventSinkHelpers.Count;
                for (index = 0; (index < count); index = (index + 1)) {
                    _DMediaEvents_SinkHelper sinkHelper = ((_DMediaEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_CDVolumeDelegate != null) 
                                && (sinkHelper.m_CDVolumeDelegate.Equals(value)))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count == 1)) {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if container does not implement
        /// IConnectionPointContainer. No COM call is made here; the connection point is looked up
        /// on the first add_.
        /// </summary>
        public _DMediaEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)container);
        }
        
        /// <summary>
        /// Unadvises every helper still registered and releases the connection point; a failing
        /// COM call is ignored, since it runs from the finalizer too.
        /// </summary>
        ~_DMediaEvents_EventProvider() {
            this.Cleanup();
        }
        
        /// <summary>
        /// The null test skips everything when no subscription was ever made or the last one has
        /// been removed. When the test passes, the list is non-null too, because Init sets both
        /// together.
        /// </summary>
        private void Cleanup() {
            try {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_DMediaEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Runs Cleanup now and suppresses finalization, so Cleanup does not run a second time from
        /// the finalizer.
        /// </summary>
        public void Dispose() {
            this.Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// One add_/remove_ pair per control event. _DMediaEvents_EventProvider implements them by
    /// advising one sink helper per handler; ComEventInterface ties the pairs to the source
    /// interface and that provider, so a call through Media reaches the provider.
    /// </summary>
    [ComEventInterface(typeof(_DMediaEvents), typeof(_DMediaEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DMediaEvents_Event {
        
        /// <summary>
        /// Only the add_ methods carry FHidden; the remove_ methods stay visible in the type
        /// library.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void add_Click(_DMediaEvents_ClickEventHandler value);
        
        void remove_Click(_DMediaEvents_ClickEventHandler value);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void add_DblClick(_DMediaEvents_DblClickEventHandler value);
        
        void remove_DblClick(_DMediaEvents_DblClickEventHandler value);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void add_MouseUp(_DMediaEvents_MouseUpEventHandler value);
        
        void remove_MouseUp(_DMediaEvents_MouseUpEventHandler value);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void add_MouseMove(_DMediaEvents_MouseMoveEventHandler value);
        
        void remove_MouseMove(_DMediaEvents_MouseMoveEventHandler value);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void add_Error(_DMediaEvents_ErrorEventHandler value);
        
        void remove_Error(_DMediaEvents_ErrorEventHandler value);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void add_Finished(_DMediaEvents_FinishedEventHandler value);
        
        void remove_Finished(_DMediaEvents_FinishedEventHandler value);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void add_FileLoaded(_DMediaEvents_FileLoadedEventHandler value);
        
        void remove_FileLoaded(_DMediaEvents_FileLoadedEventHandler value);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void add_MediaPosition(_DMediaEvents_MediaPositionEventHandler value);
        
        void remove_MediaPosition(_DMediaEvents_MediaPositionEventHandler value);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void add_VUPeakLevel(_DMediaEvents_VUPeakLevelEventHandler value);
        
        void remove_VUPeakLevel(_DMediaEvents_VUPeakLevelEventHandler value);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void add_CDMute(_DMediaEvents_CDMuteEventHandler value);
        
        void remove_CDMute(_DMediaEvents_CDMuteEventHandler value);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void add_CDVolume(_DMediaEvents_CDVolumeEventHandler value);
        
        void remove_CDVolume(_DMediaEvents_CDVolumeEventHandler value);
    }
    
    /// <summary>
    /// Shares _DMedia's GUID and names MediaClass as its coclass, so new Media() in C# creates a
    /// MediaClass.
    /// </summary>
    [ComImport()]
    [Guid("81C410CC-F6B7-4B8A-88DD-BA3EE5CF8760")]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
    [CoClass(typeof(MediaClass))]
    public interface Media : _DMedia, _DMediaEvents_Event {
    }
    
    /// <summary>
    /// No class interface is generated, so callers use the listed interfaces. ComSourceInterfaces
    /// takes a NUL-separated list ending in a double NUL, here holding the single entry
    /// _DMediaEvents.
    /// </summary>
    [ComImport()]
    [Guid("81C410CF-F6B7-4B8A-88DD-BA3EE5CF8760")]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MEDIALib._DMediaEvents\0\0")]
    public class MediaClass : _DMedia, Media, _DMediaEvents_Event {
        
        /// <summary>
        /// The class repeats each _DMedia member as an extern virtual with the same DispId, and the
        /// runtime routes each call to the COM object, so there is no managed body. The defaults
        /// match the interface: PlayNow is optional and SeekToZeroAtTheEndOfPlayback defaults to
        /// false.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int MediaFile(
            [MarshalAs(UnmanagedType.BStr)] string PlaybackFile, 
            bool LoopMe, 
            [Optional] bool PlayNow, 
            bool SeekToZeroAtTheEndOfPlayback = false);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PauseMedia();
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ResumeMedia();
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void StopMedia();
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetNumberOfSoundCardMixers();
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool HasASoundCardInstalled();
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double MediaSpeed(double Speed);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SeekTo(int SeekPosition);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetWindowHwnd();
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void FastForward();
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Play();
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CloseMedia();
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Resize(int Width, int Height);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool CheckDXVersion();
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Rewind();
        
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The property accessors carry InternalCall only; the runtime supplies the call into the
        /// control under the same DispIds, 1 to 12, that _DMedia uses.
        /// </summary>
        [DispId(1)]
        public virtual extern PlayStateMode PlayState {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(2)]
        public virtual extern WindowFitMode DisplayMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(3)]
        public virtual extern int MediaPositionLong {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(4)]
        public virtual extern TimeFormatMode TimeFormat {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(5)]
        public virtual extern MediaTypeMode MediaType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(6)]
        public virtual extern int MediaLength {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(7)]
        public virtual extern int Volume {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(8)]
        public virtual extern int VideoWidth {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(9)]
        public virtual extern int VideoHeight {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(10)]
        public virtual extern int MCIDevID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(11)]
        public virtual extern bool Mute {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(12)]
        public virtual extern double AdvancePercent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The runtime supplies these event accessors. Through the ComEventInterface on
        /// _DMediaEvents_Event, they reach a _DMediaEvents_EventProvider whose constructor receives
        /// this object as its container.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Click(_DMediaEvents_ClickEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Click(_DMediaEvents_ClickEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DblClick(_DMediaEvents_DblClickEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DblClick(_DMediaEvents_DblClickEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MouseUp(_DMediaEvents_MouseUpEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MouseUp(_DMediaEvents_MouseUpEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MouseMove(_DMediaEvents_MouseMoveEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MouseMove(_DMediaEvents_MouseMoveEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Error(_DMediaEvents_ErrorEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Error(_DMediaEvents_ErrorEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Finished(_DMediaEvents_FinishedEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Finished(_DMediaEvents_FinishedEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FileLoaded(_DMediaEvents_FileLoadedEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FileLoaded(_DMediaEvents_FileLoadedEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MediaPosition(_DMediaEvents_MediaPositionEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MediaPosition(_DMediaEvents_MediaPositionEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_VUPeakLevel(_DMediaEvents_VUPeakLevelEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_VUPeakLevel(_DMediaEvents_VUPeakLevelEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CDMute(_DMediaEvents_CDMuteEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CDMute(_DMediaEvents_CDMuteEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CDVolume(_DMediaEvents_CDVolumeEventHandler value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CDVolume(_DMediaEvents_CDVolumeEventHandler value);
    }
    
    // Delegates to be used as typesafe callbacks
    [ComVisible(false)]
    public delegate void _DMediaEvents_ClickEventHandler();
    
    // Delegates to be used as typesafe callbacks
    [ComVisible(false)]
    public delegate void _DMediaEvents_DblClickEventHandler();
    
    // Delegates to be used as typesafe callbacks
    [ComVisible(false)]
    public delegate void _DMediaEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    // Delegates to be used as typesafe callbacks
    [ComVisible(false)]
    public delegate void _DMediaEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    // Delegates to be used as typesafe callbacks
    [ComVisible(false)]
    public delegate void _DMediaEvents_ErrorEventHandler(short Number, [MarshalAs(UnmanagedType.BStr)] ref string Description, int Scode, [MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr)] string HelpFile, int HelpContext, ref bool CancelDisplay);
    
    // Delegates to be used as typesafe callbacks
    [ComVisible(false)]
    public delegate void _DMediaEvents_FinishedEventHandler();
    
    // Delegates to be used as typesafe callbacks
    [ComVisible(false)]
    public delegate void _DMediaEvents_FileLoadedEventHandler();
    
    // Delegates to be used as typesafe callbacks
    [ComVisible(false)]
    public delegate void _DMediaEvents_MediaPositionEventHandler([MarshalAs(UnmanagedType.BStr)] string TimeLength, int Position);
    
    // Delegates to be used as typesafe callbacks
    [ComVisible(false)]
    public delegate void _DMediaEvents_VUPeakLevelEventHandler(short nChannels, short leftMeter, short rightMeter);
    
    // Delegates to be used as typesafe callbacks
    [ComVisible(false)]
    public delegate void _DMediaEvents_CDMuteEventHandler(bool bMuteFlag);
    
    // Delegates to be used as typesafe callbacks
    [ComVisible(false)]
    public delegate void _DMediaEvents_CDVolumeEventHandler(int lVolume);
    
    /// <summary>
    /// The value type of the MediaType property. default(MediaTypeMode) is UnknownMedia, because
    /// that member is the one equal to 0.
    /// </summary>
    [Guid("0F280ED0-C1D5-11D6-BDBC-0050BA84EC14")]
    public enum MediaTypeMode {
        
        /// <summary>
        /// A zero from the control reads as this member.
        /// </summary>
        UnknownMedia = 0,
        
        Audio = 1,
        
        Video = 2,
    }
    
    /// <summary>
    /// The value type of the PlayState property, numbered 0 to 2 without gaps.
    /// default(PlayStateMode) is Stopped.
    /// </summary>
    [Guid("0E3E055D-BC12-43B9-AAC7-B11BB308994B")]
    public enum PlayStateMode {
        
        Stopped = 0,
        
        Playing = 1,
        
        Paused = 2,
    }
    
    /// <summary>
    /// The value type of the TimeFormat property. default(TimeFormatMode) is UnknownUnit (0), not
    /// Millisecond (1).
    /// </summary>
    [Guid("7BB03921-2A2C-46BD-8DF6-19695807FE11")]
    public enum TimeFormatMode {
        
        UnknownUnit = 0,
        
        Millisecond = 1,
        
        Frame = 2,
    }
    
    /// <summary>
    /// The value type of the DisplayMode property. Normal is 0, so it is also the default.
    /// </summary>
    [Guid("190F4374-14A0-4285-8DA2-2665D1DBF0EA")]
    public enum WindowFitMode {
        
        Normal = 0,
        
        Fit = 1,
        
        FitStretch = 2,
    }
    
    /// <summary>
    /// Numbered 0 to 21 without gaps, so (MediaError)n is a named member for any n in that range.
    /// Example: (MediaError)4 is mediaErrorFileNotFound, while (MediaError)22 is an unnamed value
    /// whose ToString gives "22".
    /// </summary>
    public enum MediaError {
        
        /// <summary>
        /// This is the only member equal to zero, so default(MediaError) reads as
        /// mediaErrorNoError.
        /// </summary>
        mediaErrorNoError = 0,
        
        mediaErrorGeneric = 1,
        
        mediaErrorException = 2,
        
        mediaErrorOutOfMemory = 3,
        
        mediaErrorFileNotFound = 4,
        
        mediaErrorQTNotInstalled = 5,
        
        mediaErrorUnknownFileFormat = 6,
        
        mediaErrorInvalidParameter = 7,
        
        mediaErrorCreateGraphBuilderFailed = 8,
        
        mediaErrorEmptyMediaFile = 9,
        
        mediaErrorCreateTeeFilterFailed = 10,
        
        mediaErrorTeeFilterNotInserted = 11,
        
        mediaErrorSetAudioMediaType = 12,
        
        mediaErrorCreateVUMeterFilterFailed = 13,
        
        mediaErrorVUMeterNotInserted = 14,
        
        mediaErrorCDRomNotReady = 15,
        
        mediaErrorNoSoundCardInstalled = 16,
        
        mediaErrorGetSoundCardDetails = 17,
        
        mediaErrorGetMuteState = 18,
        
        mediaErrorSetMuteState = 19,
        
        mediaErrorGetVolume = 20,
        
        /// <summary>
        /// The highest member, 21. Adding a code after it keeps the existing numbers unchanged.
        /// </summary>
        mediaErrorSetVolume = 21,
    }
}
