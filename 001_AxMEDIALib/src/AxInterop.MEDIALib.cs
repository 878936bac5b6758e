/*
 * Wraps an ActiveX media control for Windows Forms. AxMedia hosts the COM object through AxHost
 * and keeps its _DMedia interface in ocx once AttachInterfaces runs. It forwards its properties
 * and methods to that interface, and each one throws InvalidActiveXStateException while ocx is
 * null. Events go the other way: CreateSink connects an AxMediaEventMulticaster to the control's
 * _DMediaEvents connection point, each callback packs its arguments into one of the event classes
 * below, and the matching RaiseOn method fires the .NET event with the AxMedia as sender. Error is
 * the only event whose handlers can pass values back to the control.
 */
namespace AxMEDIALib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes Finished the handler the designer creates on double-click. The CLSID here
    /// must match the string passed to the base constructor, because both name the COM class AxHost
    /// instantiates.
    /// </summary>
    [DefaultEvent("Finished"), DesignTimeVisible(true), AxHost.ClsidAttribute("{81c410cf-f6b7-4b8a-88dd-ba3ee5cf8760}")]
    public class AxMedia : AxHost
    {
        /// <summary>
        /// Typed interface to the hosted COM object. It stays null until AttachInterfaces succeeds,
        /// and every wrapper member checks it before use.
        /// </summary>
        private MEDIALib._DMedia ocx;
        /// <summary>
        /// Receives the COM callbacks and routes them back into this instance's RaiseOn methods. It
        /// is created once per sink in CreateSink.
        /// </summary>
        private AxMediaEventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the connection-point link created in CreateSink so that DetachSink can disconnect
        /// it.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Passing the CLSID to AxHost is what lets it create the COM object when the control's
        /// handle and state come up.
        /// </summary>
        public AxMedia() : base("81c410cf-f6b7-4b8a-88dd-ba3ee5cf8760")
        {
            // Registers AboutBox with AxHost so the host can show the control's about dialog.
            // AboutBox itself throws if the COM object is not attached yet.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Every property in this class follows the same pattern: the DispId mirrors the COM
        /// dispatch id, Hidden keeps the designer from writing the value into generated code, and
        /// both accessors throw InvalidActiveXStateException with the member name and access kind
        /// when ocx is null.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MEDIALib.PlayStateMode PlayState
        {
            get
            {
                if (this.ocx == null)
                {
                    // The exception records PropertyGet, so callers can tell a failed read from a
                    // failed write.
                    throw new AxHost.InvalidActiveXStateException("PlayState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // No value is cached on the .NET side; each read goes to the COM object.
                return this.ocx.PlayState;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PlayState", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PlayState = value;
            }
        }

        /// <summary>
        /// Gets or sets the control's fit mode by passing it straight through. The enum values come
        /// from MEDIALib and are not checked here.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MEDIALib.WindowFitMode DisplayMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DisplayMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DisplayMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DisplayMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DisplayMode = value;
            }
        }

        /// <summary>
        /// Passes the integer position straight through to the control. Its unit is whatever
        /// TimeFormat currently selects on the COM side, and no conversion happens here.
        /// </summary>
        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MediaPositionLong
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MediaPositionLong", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MediaPositionLong;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MediaPositionLong", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MediaPositionLong = value;
            }
        }

        /// <summary>
        /// Passes the time format straight through. Setting it changes how the COM side reports
        /// position values, as far as that side applies it.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MEDIALib.TimeFormatMode TimeFormat
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TimeFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TimeFormat;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TimeFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TimeFormat = value;
            }
        }

        /// <summary>
        /// Gets or sets the media type enum on the control without validation.
        /// </summary>
        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MEDIALib.MediaTypeMode MediaType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MediaType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MediaType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MediaType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MediaType = value;
            }
        }

        /// <summary>
        /// The setter forwards whatever value it is given to the COM object, with no range checks
        /// in the wrapper.
        /// </summary>
        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MediaLength
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MediaLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MediaLength;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MediaLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MediaLength = value;
            }
        }

        /// <summary>
        /// Volume values go to the control unchanged; any valid range is enforced, if at all, by
        /// the COM object.
        /// </summary>
        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Volume
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Volume", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Volume;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Volume", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Volume = value;
            }
        }

        /// <summary>
        /// Width and height are exposed separately as plain integers; Resize below sets both in one
        /// call.
        /// </summary>
        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VideoWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VideoWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VideoWidth = value;
            }
        }

        [DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VideoHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoHeight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VideoHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VideoHeight = value;
            }
        }

        /// <summary>
        /// The device id is read from and written to the control as a bare integer.
        /// </summary>
        [DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MCIDevID
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MCIDevID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MCIDevID;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MCIDevID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MCIDevID = value;
            }
        }

        /// <summary>
        /// Mute is forwarded as a bool, and COM interop marshals it to the control's boolean type.
        /// </summary>
        [DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Mute
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Mute", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Mute;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Mute", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Mute = value;
            }
        }

        /// <summary>
        /// A double passed through unchanged in both directions.
        /// </summary>
        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double AdvancePercent
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AdvancePercent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AdvancePercent;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AdvancePercent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AdvancePercent = value;
            }
        }

        /// <summary>
        /// The Event suffix on ClickEvent, MouseUpEvent and MouseMoveEvent keeps them apart from
        /// the Click, MouseUp and MouseMove events that AxHost inherits from Control.
        /// </summary>
        public event EventHandler ClickEvent;
        public event EventHandler DblClick;
        public event _DMediaEvents_MouseUpEventHandler MouseUpEvent;
        public event _DMediaEvents_MouseMoveEventHandler MouseMoveEvent;
        /// <summary>
        /// Error uses its own delegate because its argument object is also the channel for handlers
        /// to change the description and suppress display.
        /// </summary>
        public event _DMediaEvents_ErrorEventHandler Error;
        public event EventHandler Finished;
        public event EventHandler FileLoaded;
        public event _DMediaEvents_MediaPositionEventHandler MediaPosition;
        public event _DMediaEvents_VUPeakLevelEventHandler VUPeakLevel;
        public event _DMediaEvents_CDMuteEventHandler CDMute;
        public event _DMediaEvents_CDVolumeEventHandler CDVolume;

        /// <summary>
        /// Two-argument shorthand: it fills playNow and seekToZeroAtTheEndOfPlayback with false and
        /// calls the interface's MediaFile through reflection instead of directly.
        /// </summary>
        public virtual int MediaFile(string playbackFile, bool loopMe)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MediaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The argument order must match the four-parameter COM signature: file, loop flag,
            // playNow and seekToZeroAtTheEndOfPlayback.
            object[] args = new object[] { playbackFile, loopMe, false, false };
            Type mediaInterfaceType = typeof(MEDIALib._DMedia);
            // The lookup is by name on the _DMedia interface type, so it resolves to the
            // interface's own MediaFile, not this class's overloads.
            System.Reflection.MethodInfo mediaFileMethod = mediaInterfaceType.GetMethod("MediaFile");
            // MethodInfo.Invoke wraps any exception thrown by the COM method in
            // TargetInvocationException. The boxed result is unboxed to int, so the call depends
            // on the method returning an int.
            return (int) mediaFileMethod.Invoke(this.ocx, args);
        }

        /// <summary>
        /// Full form, called directly on the interface. Its return code is passed back unchanged.
        /// </summary>
        public virtual int MediaFile(string playbackFile, bool loopMe, bool playNow, bool seekToZeroAtTheEndOfPlayback)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MediaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MediaFile(playbackFile, loopMe, playNow, seekToZeroAtTheEndOfPlayback);
        }

        /// <summary>
        /// Pause, resume and stop map one-to-one onto interface calls, and the wrapper keeps no
        /// playback state of its own.
        /// </summary>
        public virtual void PauseMedia()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PauseMedia", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PauseMedia();
        }

        public virtual void ResumeMedia()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ResumeMedia", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResumeMedia();
        }

        public virtual void StopMedia()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopMedia", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopMedia();
        }

        /// <summary>
        /// Hardware queries such as this one and HasASoundCardInstalled still need the control
        /// attached, because they are answered by the COM object.
        /// </summary>
        public virtual int GetNumberOfSoundCardMixers()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNumberOfSoundCardMixers", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNumberOfSoundCardMixers();
        }

        public virtual bool HasASoundCardInstalled()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HasASoundCardInstalled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HasASoundCardInstalled();
        }

        /// <summary>
        /// Returns whatever double the control reports for the requested speed; the wrapper does
        /// not clamp or interpret it.
        /// </summary>
        public virtual double MediaSpeed(double speed)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MediaSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MediaSpeed(speed);
        }

        /// <summary>
        /// The seek position goes to the control as is, with no check against MediaLength.
        /// </summary>
        public virtual void SeekTo(int seekPosition)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SeekTo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeekTo(seekPosition);
        }

        /// <summary>
        /// The window handle comes back as an int, not an IntPtr, as the COM interface declares it.
        /// </summary>
        public virtual int GetWindowHwnd()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetWindowHwnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetWindowHwnd();
        }

        public virtual void FastForward()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FastForward", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FastForward();
        }

        /// <summary>
        /// Play takes no file argument; it acts on whatever the control currently has loaded, for
        /// example through MediaFile.
        /// </summary>
        public virtual void Play()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Play", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Play();
        }

        /// <summary>
        /// After CloseMedia the wrapper still holds ocx, so further calls reach the COM object and
        /// get whatever result it gives.
        /// </summary>
        public virtual void CloseMedia()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CloseMedia", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseMedia();
        }

        /// <summary>
        /// Sends both dimensions in one call, separate from the VideoWidth and VideoHeight setters.
        /// </summary>
        public virtual void Resize(int width, int height)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Resize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Resize(width, height);
        }

        /// <summary>
        /// Returns the control's own bool answer unchanged.
        /// </summary>
        public virtual bool CheckDXVersion()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CheckDXVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CheckDXVersion();
        }

        public virtual void Rewind()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Rewind", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Rewind();
        }

        /// <summary>
        /// This is the target of the delegate registered in the constructor, so a host's about-box
        /// request also throws if ocx is null.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        #region Sink handling

        /// <summary>
        /// Connects the event sink. It reads ocx, so it relies on AttachInterfaces having already
        /// set it. Any failure, including a null ocx, is discarded, which leaves the .NET events
        /// silent while the properties and methods may still work.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // A new multicaster is created each time the sink is built. The cookie below keeps
                // the COM side pointing at it.
                this.eventMulticaster = new AxMediaEventMulticaster(this);
                // Subscribes the multicaster to the control's _DMediaEvents connection point; from
                // then on, COM callbacks arrive on its methods.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MEDIALib._DMediaEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Breaks the connection-point link. If CreateSink failed, cookie is null and the resulting
        /// exception is caught here, so teardown carries on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fetches the COM object from AxHost and casts it to _DMedia. A failed cast is discarded
        /// and leaves ocx null, so every wrapper member then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (MEDIALib._DMedia)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        #endregion Sink handling

        /// <summary>
        /// Each RaiseOn method is internal so that only the multicaster in this assembly fires the
        /// public events, and each one skips the call when no handler is attached.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if (ClickEvent != null)
            {
                ClickEvent(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if (DblClick != null)
            {
                DblClick(sender, e);
            }
        }

        /// <summary>
        /// The argument object is shared by every handler in the invocation list, so a handler that
        /// changes its public fields affects the handlers after it.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DMediaEvents_MouseUpEvent e)
        {
            if (MouseUpEvent != null)
            {
                MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DMediaEvents_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null)
            {
                MouseMoveEvent(sender, e);
            }
        }

        /// <summary>
        /// Handlers run before the multicaster copies description and cancelDisplay back, so
        /// changes made here reach the control.
        /// </summary>
        internal void RaiseOnError(object sender, _DMediaEvents_ErrorEvent e)
        {
            if (Error != null)
            {
                Error(sender, e);
            }
        }

        /// <summary>
        /// Finished and FileLoaded carry no data and use plain EventHandler with an empty
        /// EventArgs.
        /// </summary>
        internal void RaiseOnFinished(object sender, System.EventArgs e)
        {
            if (Finished != null)
            {
                Finished(sender, e);
            }
        }

        internal void RaiseOnFileLoaded(object sender, System.EventArgs e)
        {
            if (FileLoaded != null)
            {
                FileLoaded(sender, e);
            }
        }

        /// <summary>
        /// Forwards the position report built by the multicaster; the string and integer are passed
        /// on without parsing.
        /// </summary>
        internal void RaiseOnMediaPosition(object sender, _DMediaEvents_MediaPositionEvent e)
        {
            if (MediaPosition != null)
            {
                MediaPosition(sender, e);
            }
        }

        /// <summary>
        /// Peak levels arrive as shorts and are passed on without scaling.
        /// </summary>
        internal void RaiseOnVUPeakLevel(object sender, _DMediaEvents_VUPeakLevelEvent e)
        {
            if (VUPeakLevel != null)
            {
                VUPeakLevel(sender, e);
            }
        }

        /// <summary>
        /// The CD mute and volume notifications each carry a single value, wrapped in their own
        /// argument classes.
        /// </summary>
        internal void RaiseOnCDMute(object sender, _DMediaEvents_CDMuteEvent e)
        {
            if (CDMute != null)
            {
                CDMute(sender, e);
            }
        }

        internal void RaiseOnCDVolume(object sender, _DMediaEvents_CDVolumeEvent e)
        {
            if (CDVolume != null)
            {
                CDVolume(sender, e);
            }
        }
    }

    /// <summary>
    /// ClassInterface None keeps COM from generating a class interface, so the control sees this
    /// object only through _DMediaEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxMediaEventMulticaster : MEDIALib._DMediaEvents
    {
        /// <summary>
        /// The owning wrapper whose RaiseOn methods each callback calls; it is fixed at
        /// construction.
        /// </summary>
        private AxMedia parent;

        public AxMediaEventMulticaster(AxMedia parent)
        {
            this.parent = parent;
        }

        public virtual void Click()
        {
            EventArgs e = new EventArgs();
            // The sender passed on is the AxMedia wrapper, not the multicaster or the COM object,
            // so handlers see the control they subscribed to.
            this.parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void DblClick()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// Button and shift arrive as the COM short codes and are stored without conversion to
        /// MouseButtons or Keys.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DMediaEvents_MouseUpEvent e = new _DMediaEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DMediaEvents_MouseMoveEvent e = new _DMediaEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(parent, e);
        }

        /// <summary>
        /// The two ref parameters make this a round trip: their values are copied into the event
        /// object, handlers may change them, and they are written back to the COM caller after the
        /// handlers return. For example, a handler that sets cancelDisplay to true returns true to
        /// the control.
        /// </summary>
        public virtual void Error(short number, ref string description, int scode, string source, string helpFile, int helpContext, ref bool cancelDisplay)
        {
            _DMediaEvents_ErrorEvent e = new _DMediaEvents_ErrorEvent(number, description, scode, source, helpFile, helpContext, cancelDisplay);
            this.parent.RaiseOnError(parent, e);
            // Without these write-backs, changes made by handlers would stay in the event object
            // and never reach the control.
            description = e.description;
            cancelDisplay = e.cancelDisplay;
        }

        public virtual void Finished()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnFinished(parent, e);
        }

        public virtual void FileLoaded()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnFileLoaded(parent, e);
        }

        /// <summary>
        /// Packs the time string and the integer position into one argument object.
        /// </summary>
        public virtual void MediaPosition(string timeLength, int position)
        {
            _DMediaEvents_MediaPositionEvent e = new _DMediaEvents_MediaPositionEvent(timeLength, position);
            this.parent.RaiseOnMediaPosition(parent, e);
        }

        /// <summary>
        /// Keeps the channel count next to both meter values, so handlers can tell whether
        /// rightMeter is meaningful.
        /// </summary>
        public virtual void VUPeakLevel(short nChannels, short leftMeter, short rightMeter)
        {
            _DMediaEvents_VUPeakLevelEvent e = new _DMediaEvents_VUPeakLevelEvent(nChannels, leftMeter, rightMeter);
            this.parent.RaiseOnVUPeakLevel(parent, e);
        }

        public virtual void CDMute(bool bMuteFlag)
        {
            _DMediaEvents_CDMuteEvent e = new _DMediaEvents_CDMuteEvent(bMuteFlag);
            this.parent.RaiseOnCDMute(parent, e);
        }

        public virtual void CDVolume(int lVolume)
        {
            _DMediaEvents_CDVolumeEvent e = new _DMediaEvents_CDVolumeEvent(lVolume);
            this.parent.RaiseOnCDVolume(parent, e);
        }
    }

    /// <summary>
    /// Plain data carrier for mouse-up callbacks. Its fields are public and mutable, and nothing
    /// reads them back after handlers run.
    /// </summary>
    public class _DMediaEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DMediaEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same shape as the mouse-up class but a separate type, so the MouseMoveEvent and MouseUpEvent
    /// delegates stay distinct.
    /// </summary>
    public class _DMediaEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DMediaEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Carries the Error callback's values. Only description and cancelDisplay are read back by the
    /// multicaster; changes to the other fields are ignored.
    /// </summary>
    public class _DMediaEvents_ErrorEvent
    {
        public short number;
        public string description;
        public int scode;
        public string source;
        public string helpFile;
        public int helpContext;
        public bool cancelDisplay;

        public _DMediaEvents_ErrorEvent(short number, string description, int scode, string source, string helpFile, int helpContext, bool cancelDisplay)
        {
            this.number = number;
            this.description = description;
            this.scode = scode;
            this.source = source;
            this.helpFile = helpFile;
            this.helpContext = helpContext;
            this.cancelDisplay = cancelDisplay;
        }
    }

    /// <summary>
    /// Signature used by the public Error event.
    /// </summary>
    public delegate void _DMediaEvents_ErrorEventHandler(object sender, _DMediaEvents_ErrorEvent e);

    /// <summary>
    /// Holds the time string and the position reported together by the control.
    /// </summary>
    public class _DMediaEvents_MediaPositionEvent
    {
        public string timeLength;
        public int position;

        public _DMediaEvents_MediaPositionEvent(string timeLength, int position)
        {
            this.timeLength = timeLength;
            this.position = position;
        }
    }

    /// <summary>
    /// Holds the channel count and the two meter readings as the control sent them.
    /// </summary>
    public class _DMediaEvents_VUPeakLevelEvent
    {
        public short nChannels;
        public short leftMeter;
        public short rightMeter;

        public _DMediaEvents_VUPeakLevelEvent(short nChannels, short leftMeter, short rightMeter)
        {
            this.nChannels = nChannels;
            this.leftMeter = leftMeter;
            this.rightMeter = rightMeter;
        }
    }

    /// <summary>
    /// Wraps the single mute flag from the CD mute callback.
    /// </summary>
    public class _DMediaEvents_CDMuteEvent
    {
        public bool bMuteFlag;

        public _DMediaEvents_CDMuteEvent(bool bMuteFlag)
        {
            this.bMuteFlag = bMuteFlag;
        }
    }

    /// <summary>
    /// Wraps the single volume value from the CD volume callback.
    /// </summary>
    public class _DMediaEvents_CDVolumeEvent
    {
        public int lVolume;

        public _DMediaEvents_CDVolumeEvent(int lVolume)
        {
            this.lVolume = lVolume;
        }
    }

    /// <summary>
    /// Each delegate below pairs a sender with one of the argument classes above and is the type of
    /// the matching public event on AxMedia.
    /// </summary>
    public delegate void _DMediaEvents_CDMuteEventHandler(object sender, _DMediaEvents_CDMuteEvent e);
    public delegate void _DMediaEvents_CDVolumeEventHandler(object sender, _DMediaEvents_CDVolumeEvent e);
    public delegate void _DMediaEvents_MediaPositionEventHandler(object sender, _DMediaEvents_MediaPositionEvent e);
    public delegate void _DMediaEvents_MouseMoveEventHandler(object sender, _DMediaEvents_MouseMoveEvent e);
    public delegate void _DMediaEvents_MouseUpEventHandler(object sender, _DMediaEvents_MouseUpEvent e);
    public delegate void _DMediaEvents_VUPeakLevelEventHandler(object sender, _DMediaEvents_VUPeakLevelEvent e);
}
