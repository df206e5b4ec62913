/*
 * Declares the managed view of a COM control so that .NET code can create it, call into it and
 * receive its events. Calls go out through the dispatch interface _DSVCBox: each member is matched
 * to the control by its DispId and carried by IDispatch::Invoke, with strings marshaled as BSTRs
 * and ref integers written back by the control. Events come back through the dispatch interface
 * _DSVCBoxEvents, whose methods the control invokes by DispId. The delegates and
 * _DSVCBoxEvents_Event present those callbacks as ordinary .NET events. SVCBoxClass joins both
 * sides, and SVCBox lets callers write new SVCBox() to get an instance; no member has a managed
 * body.
 */
namespace SVCBoxLib
{
/// <summary>
/// Creatable COM class for the control. ComImport with the Guid makes new SVCBoxClass() create the
/// registered COM object with that class id, not a managed object. ClassInterfaceType.None means no
/// extra class interface is generated, so _DSVCBox is the face callers see. ComSourceInterfaces
/// names _DSVCBoxEvents as the interface the control calls back on, and FCanCreate marks the class
/// as creatable. Creation needs the control registered on the machine, and fails with a
/// COMException when it is not.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("9175A113-DD75-4E95-8A27-D0917AC9DE10")]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces(typeof(SVCBoxLib._DSVCBoxEvents))]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class SVCBoxClass : SVCBoxLib._DSVCBox, SVCBoxLib.SVCBox, SVCBoxLib._DSVCBoxEvents_Event
{
    /// <summary>
    /// DispId -552 is the standard Automation dispatch id reserved for an ActiveX control's about
    /// box, so hosts that look up that id find this method; it sits outside the 1 to 28 range used
    /// by the other methods.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-552)]
    public virtual extern void AboutBox();
    
    /// <summary>
    /// Each extern method here has no body: the runtime sends the call to the COM object, so every
    /// DispId in this class has to stay equal to the one on the matching _DSVCBox member.
    /// PreserveSig keeps the declared return type, so the uint that comes back is the control's own
    /// value, and nothing here checks it or turns it into an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    public virtual extern uint Start();
    
    /// <summary>
    /// One command code, three uint parameters and a string go over in a single call; negative C#
    /// ints need an explicit cast to uint. The string is marshaled as a BSTR, and a null reference
    /// reaches the control as a null BSTR.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    public virtual extern uint SendOperateCmd(uint ulCmdType, uint ulPara1, uint ulPara2, uint ulPara3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string data);
    
    /// <summary>
    /// Both strings travel as BSTRs and the third argument as a uint passed by value, so nothing is
    /// written back; the uint result is handed to the caller unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    public virtual extern uint SVCDowndloadApp([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUrl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strExtend, uint ulExtent);
    
    /// <summary>
    /// The flag is a uint rather than a bool, so callers pass a number, and GetIMEStatus below
    /// returns its state as a uint the same way.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    public virtual extern uint SetIMEStatus(uint ulIMEOpen);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(5)]
    public virtual extern uint GetIMEStatus();
    
    /// <summary>
    /// Void, so no status comes back from this call at all; the resolution goes over as a single
    /// BSTR whose format is for the control to define.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(6)]
    public virtual extern void SetScreenResolution([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resolution);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    public virtual extern void ResetDisplayMode();
    
    /// <summary>
    /// Returns only a uint. Of the callbacks declared here, the one that carries an upgrade string
    /// is NotifyUpgrade.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(8)]
    public virtual extern uint GetUpgradeInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string version);
    
    /// <summary>
    /// Void and parameterless, so the call itself returns no size; among the members declared here,
    /// only the NotifyDeviceScreenSize event carries a width and a height.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(9)]
    public virtual extern void GetDeviceScreenSize();
    
    /// <summary>
    /// Also void and parameterless; the used and total values declared in this file arrive only
    /// through the NotifySdCardSpace event.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(10)]
    public virtual extern void GetSDCardSpace();
    
    /// <summary>
    /// Two BSTRs in package-then-activity order. Both are plain strings, so swapping them still
    /// marshals without error, and keeping the order right is up to the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(11)]
    public virtual extern void openApk([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string packageName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string activityName);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(12)]
    public virtual extern uint UpdatePCVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath);
    
    /// <summary>
    /// Unlike every other method in this file, this one has InternalCall without PreserveSig, both
    /// here and on _DSVCBox. If the flags are changed, the class and interface declarations need
    /// the same change so that both ways of calling the control behave alike.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(13)]
    public virtual extern void LoadKeyMapping([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string packageName);
    
    /// <summary>
    /// Takes a signed 16-bit short, while the NotifyKeyMappingConfig event reports its flag as an
    /// unsigned ushort, so a value taken from that event needs a cast before it is passed back
    /// here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(14)]
    public virtual extern uint SetKeyMappingOpen(short open);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(15)]
    public virtual extern uint SaveKeyMappingConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string configFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string content);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(16)]
    public virtual extern uint SetRunningApp([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string packageName);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(17)]
    public virtual extern uint PushUpgradeFileToBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string boxFile);
    
    /// <summary>
    /// Sends one int per call. A C# char passed here is widened implicitly to its UTF-16 code unit,
    /// for example 'A' arrives as 65.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(18)]
    public virtual extern uint InputChar(int value);
    
    /// <summary>
    /// The dpi value is passed by reference: the control writes into the caller's variable, and the
    /// uint return is separate. C# requires the variable to be assigned before the call, and if the
    /// control leaves it untouched the caller sees that starting value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(19)]
    public virtual extern uint GetSystemDPI(ref int dpiValue);
    
    /// <summary>
    /// Four ints passed by reference in left, top, right, bottom order. If they follow the usual
    /// rectangle layout, width is right minus left and height is bottom minus top, for example 0,
    /// 0, 1920, 1040 gives 1920 by 1040.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(20)]
    public virtual extern uint GetWorkAreaRect(ref int left, ref int top, ref int right, ref int bottom);
    
    /// <summary>
    /// Same by-reference pattern as GetSystemDPI: the volume lands in the caller's int and the uint
    /// return is reported apart from it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(21)]
    public virtual extern uint GetAndroidVolume(ref int volume);
    
    /// <summary>
    /// This method and the three after it take no arguments and return only the control's uint, so
    /// that value is all a caller gets back from them directly.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(22)]
    public virtual extern uint RebootBox();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(23)]
    public virtual extern uint OpenTaskManager();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(24)]
    public virtual extern uint CallAndroidBack();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(25)]
    public virtual extern uint CallAndroidHomeKey();
    
    /// <summary>
    /// Takes a signed int; GetAndroidVolume and NotifySystemVolume also hand volume back as an int,
    /// so a value read there can be passed here without a cast.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(26)]
    public virtual extern uint SetVolume(int value);
    
    /// <summary>
    /// Returns the control's uint like the other commands. Nothing in this class releases the COM
    /// object itself; releasing the runtime callable wrapper is a separate step for the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(27)]
    public virtual extern uint Exit();
    
    /// <summary>
    /// Last of the positive DispIds, 28. A new method would need a DispId that clashes with none of
    /// 1 to 28 or -552, declared identically here and on _DSVCBox.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(28)]
    public virtual extern void ClearTouchedKey();
    
    /// <summary>
    /// These extern events implement the events of _DSVCBoxEvents_Event and have no managed
    /// accessors. Subscribing here is served the same way as through that interface, with each
    /// handler's signature fixed by the matching delegate type below.
    /// </summary>
    public virtual extern event SVCBoxLib._DSVCBoxEvents_ConnectStateChangedEventHandler ConnectStateChanged;
    
    public virtual extern event SVCBoxLib._DSVCBoxEvents_NotifyRunningAppEventHandler NotifyRunningApp;
    
    /// <summary>
    /// Handlers receive width and height as two uints in that order, matching DispId 3 on
    /// _DSVCBoxEvents.
    /// </summary>
    public virtual extern event SVCBoxLib._DSVCBoxEvents_NotifyDeviceScreenSizeEventHandler NotifyDeviceScreenSize;
    
    public virtual extern event SVCBoxLib._DSVCBoxEvents_HintInputMethodStatusEventHandler HintInputMethodStatus;
    
    public virtual extern event SVCBoxLib._DSVCBoxEvents_NotifySdCardSpaceEventHandler NotifySdCardSpace;
    
    public virtual extern event SVCBoxLib._DSVCBoxEvents_NotifySystemVolumeEventHandler NotifySystemVolume;
    
    public virtual extern event SVCBoxLib._DSVCBoxEvents_NotifyUpgradeEventHandler NotifyUpgrade;
    
    /// <summary>
    /// Like NotifyUpdateException and NotifyUpgrageFinish, this event carries no arguments, so a
    /// handler learns only that the control raised it.
    /// </summary>
    public virtual extern event SVCBoxLib._DSVCBoxEvents_NotifyVideoReadyEventHandler NotifyVideoReady;
    
    public virtual extern event SVCBoxLib._DSVCBoxEvents_NotifyKeyMappingConfigEventHandler NotifyKeyMappingConfig;
    
    public virtual extern event SVCBoxLib._DSVCBoxEvents_NotifyUpdateExceptionEventHandler NotifyUpdateException;
    
    /// <summary>
    /// Eleven events in all, one per method of _DSVCBoxEvents and one per delegate type below.
    /// Adding an event means adding all three, with a DispId on the dispatch interface.
    /// </summary>
    public virtual extern event SVCBoxLib._DSVCBoxEvents_NotifyUpgrageFinishEventHandler NotifyUpgrageFinish;
}

/// <summary>
/// Dispatch interface through which managed code calls the control. InterfaceIsIDispatch makes the
/// runtime call each member through IDispatch::Invoke by DispId rather than by vtable slot, so
/// member order here does not matter, but every DispId must agree with the control.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.Guid("2273438B-C05A-432D-943E-14C205915C12")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
public interface _DSVCBox
{
    /// <summary>
    /// SVCBoxClass repeats each member of this interface with the same DispId, parameters and
    /// MethodImpl flags; a signature changed here has to be changed there too, or the two
    /// declarations disagree.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-552)]
    void AboutBox();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    uint Start();
    
    /// <summary>
    /// The fifth argument is the only string; the other four are uints passed by value, so nothing
    /// in this call is written back to the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    uint SendOperateCmd(uint ulCmdType, uint ulPara1, uint ulPara2, uint ulPara3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string data);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    uint SVCDowndloadApp([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUrl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strExtend, uint ulExtent);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    uint SetIMEStatus(uint ulIMEOpen);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(5)]
    uint GetIMEStatus();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(6)]
    void SetScreenResolution([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resolution);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    void ResetDisplayMode();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(8)]
    uint GetUpgradeInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string version);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(9)]
    void GetDeviceScreenSize();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(10)]
    void GetSDCardSpace();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(11)]
    void openApk([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string packageName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string activityName);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(12)]
    uint UpdatePCVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(13)]
    void LoadKeyMapping([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string packageName);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(14)]
    uint SetKeyMappingOpen(short open);
    
    /// <summary>
    /// The file name and its whole content go over as two BSTRs in one call, so the content has to
    /// be held as one string on the managed side.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(15)]
    uint SaveKeyMappingConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string configFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string content);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(16)]
    uint SetRunningApp([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string packageName);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(17)]
    uint PushUpgradeFileToBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string boxFile);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(18)]
    uint InputChar(int value);
    
    /// <summary>
    /// This method and the two after it are the only members of this interface whose arguments come
    /// back to the caller, through ref ints; each still returns its own uint separately.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(19)]
    uint GetSystemDPI(ref int dpiValue);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(20)]
    uint GetWorkAreaRect(ref int left, ref int top, ref int right, ref int bottom);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(21)]
    uint GetAndroidVolume(ref int volume);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(22)]
    uint RebootBox();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(23)]
    uint OpenTaskManager();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(24)]
    uint CallAndroidBack();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(25)]
    uint CallAndroidHomeKey();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(26)]
    uint SetVolume(int value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(27)]
    uint Exit();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(28)]
    void ClearTouchedKey();
}

/// <summary>
/// The control's coclass interface: the methods of _DSVCBox and the managed events of
/// _DSVCBoxEvents_Event together, with no members of its own.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("2273438B-C05A-432D-943E-14C205915C12")]
[System.Runtime.InteropServices.CoClass(typeof(SVCBoxLib.SVCBoxClass))]
public interface SVCBox : SVCBoxLib._DSVCBox, SVCBoxLib._DSVCBoxEvents_Event
{
}

/// <summary>
/// The delegate types are ComVisible(false), so they exist only for managed subscribers. Each
/// mirrors the parameter list of one method on _DSVCBoxEvents, which lets a callback be handed on
/// to a handler with the same arguments.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _DSVCBoxEvents_ConnectStateChangedEventHandler(uint ulCurrentState);

/// <summary>
/// The flag arrives as an unsigned 16-bit ushort, not a bool, so handlers have to compare it as a
/// number, for example against zero.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _DSVCBoxEvents_HintInputMethodStatusEventHandler(ushort bInputMethodShouldOpen);

/// <summary>
/// Two uints, width first and height second, the same order as DispId 3 on _DSVCBoxEvents.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _DSVCBoxEvents_NotifyDeviceScreenSizeEventHandler(uint ulWidth, uint ulHeight);

/// <summary>
/// Another ushort flag, the type that SetKeyMappingOpen's short parameter differs from.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _DSVCBoxEvents_NotifyKeyMappingConfigEventHandler(ushort opened);

/// <summary>
/// Two strings in package-name then app-name order. Both are converted from BSTRs, so a null BSTR
/// from the control arrives as a null string, and handlers need to allow for it.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _DSVCBoxEvents_NotifyRunningAppEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPackageName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppName);

/// <summary>
/// Used and total arrive as two uints. A fraction needs a cast and a zero check, for example
/// (double)3 / 8 gives 0.375, while 3 / 8 in uint arithmetic gives 0 and a zero total throws
/// DivideByZeroException.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _DSVCBoxEvents_NotifySdCardSpaceEventHandler(uint ulUsed, uint ulTotal);

/// <summary>
/// A signed int, unlike the unsigned width, height and space values of the other events.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _DSVCBoxEvents_NotifySystemVolumeEventHandler(int volume);

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _DSVCBoxEvents_NotifyUpdateExceptionEventHandler();

/// <summary>
/// A single string whose content the control defines; no structure for it is declared here.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _DSVCBoxEvents_NotifyUpgradeEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string upgradeInfo);

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _DSVCBoxEvents_NotifyUpgrageFinishEventHandler();

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _DSVCBoxEvents_NotifyVideoReadyEventHandler();

/// <summary>
/// Dispatch interface the control calls back into. Callbacks are keyed by the DispIds 1 to 11
/// below, so those numbers, not member order, decide which method a callback reaches.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("BA088AF6-F635-447C-99E7-8372F67B1E99")]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
public interface _DSVCBoxEvents
{
    /// <summary>
    /// DispIds 1 to 11 run in the same order as the event declarations on SVCBoxClass and
    /// _DSVCBoxEvents_Event.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    void ConnectStateChanged(uint ulCurrentState);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    void NotifyRunningApp([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPackageName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppName);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    void NotifyDeviceScreenSize(uint ulWidth, uint ulHeight);
    
    /// <summary>
    /// The ushort here must stay the same type as in the delegate of the same name, since both
    /// describe one callback.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    void HintInputMethodStatus(ushort bInputMethodShouldOpen);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(5)]
    void NotifySdCardSpace(uint ulUsed, uint ulTotal);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(6)]
    void NotifySystemVolume(int volume);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    void NotifyUpgrade([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string upgradeInfo);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(8)]
    void NotifyVideoReady();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(9)]
    void NotifyKeyMappingConfig(ushort opened);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(10)]
    void NotifyUpdateException();
    
    /// <summary>
    /// The same spelling is used on this method, its event and its delegate, so renaming one means
    /// renaming all three.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(11)]
    void NotifyUpgrageFinish();
}

/// <summary>
/// Managed face of the control's events. ComEventInterface tells the runtime which provider
/// serves them, so adding a handler advises a sink on the control's connection point.
/// </summary>
[System.Runtime.InteropServices.ComEventInterface(typeof(SVCBoxLib._DSVCBoxEvents), typeof(SVCBoxLib._DSVCBoxEvents_EventProvider))]
[System.Runtime.InteropServices.ComVisible(false)]
public interface _DSVCBoxEvents_Event
{
    /// <summary>
    /// Each event's type is the delegate of the same name above, so handler parameter lists are
    /// fixed there, for example ConnectStateChanged handlers take one uint.
    /// </summary>
    event SVCBoxLib._DSVCBoxEvents_ConnectStateChangedEventHandler ConnectStateChanged;
    
    event SVCBoxLib._DSVCBoxEvents_NotifyRunningAppEventHandler NotifyRunningApp;
    
    event SVCBoxLib._DSVCBoxEvents_NotifyDeviceScreenSizeEventHandler NotifyDeviceScreenSize;
    
    event SVCBoxLib._DSVCBoxEvents_HintInputMethodStatusEventHandler HintInputMethodStatus;
    
    event SVCBoxLib._DSVCBoxEvents_NotifySdCardSpaceEventHandler NotifySdCardSpace;
    
    event SVCBoxLib._DSVCBoxEvents_NotifySystemVolumeEventHandler NotifySystemVolume;
    
    event SVCBoxLib._DSVCBoxEvents_NotifyUpgradeEventHandler NotifyUpgrade;
    
    event SVCBoxLib._DSVCBoxEvents_NotifyVideoReadyEventHandler NotifyVideoReady;
    
    event SVCBoxLib._DSVCBoxEvents_NotifyKeyMappingConfigEventHandler NotifyKeyMappingConfig;
    
    event SVCBoxLib._DSVCBoxEvents_NotifyUpdateExceptionEventHandler NotifyUpdateException;
    
    /// <summary>
    /// Last of the eleven events, matching DispId 11 on _DSVCBoxEvents.
    /// </summary>
    event SVCBoxLib._DSVCBoxEvents_NotifyUpgrageFinishEventHandler NotifyUpgrageFinish;
}
}
