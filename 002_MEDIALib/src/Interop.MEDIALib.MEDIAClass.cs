namespace MEDIALib
{
    using global::System;
    using global::System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DMediaEvents_ClickEventHandler();
    [ComVisible(false)]
    public delegate void _DMediaEvents_DblClickEventHandler();
    [ComVisible(false)]
    public delegate void _DMediaEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]
    public delegate void _DMediaEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]
    public delegate void _DMediaEvents_ErrorEventHandler(short Number, [MarshalAs(UnmanagedType.BStr)] ref string Description, int Scode, [MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr)] string HelpFile, int HelpContext, ref bool CancelDisplay);
    [ComVisible(false)]
    public delegate void _DMediaEvents_FinishedEventHandler();
    [ComVisible(false)]
    public delegate void _DMediaEvents_FileLoadedEventHandler();
    [ComVisible(false)]
    public delegate void _DMediaEvents_MediaPositionEventHandler([MarshalAs(UnmanagedType.BStr)] string TimeLength, int Position);
    [ComVisible(false)]
    public delegate void _DMediaEvents_VUPeakLevelEventHandler(short nChannels, short leftMeter, short rightMeter);
    [ComVisible(false)]
    public delegate void _DMediaEvents_CDMuteEventHandler(bool bMuteFlag);
    [ComVisible(false)]
    public delegate void _DMediaEvents_CDVolumeEventHandler(int lVolume);
}
