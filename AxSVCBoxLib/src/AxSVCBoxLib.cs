/*
 * Hosts a COM ActiveX control, identified by its CLSID, as a Windows Forms control, exposing its
 * methods as .NET methods and its COM events as .NET events. Each public method checks that the
 * control's interface has been obtained, then forwards its arguments unchanged and returns
 * whatever the control returns. AxHost calls AttachInterfaces to fetch that interface into the ocx
 * field, and then calls CreateSink to register a sink object for the control's event interface.
 * The internal RaiseOn methods pass each event on to the subscribed handlers. The small classes at
 * the end carry event data as public fields that their constructors fill.
 */
namespace AxSVCBoxLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// DesignTimeVisible lets the control appear in the Forms designer toolbox, and DefaultEvent
    /// makes ConnectStateChanged the handler the designer creates on a double-click; the Clsid
    /// attribute carries the same identifier as the string passed to the base constructor.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.DefaultEvent("ConnectStateChanged")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{9175a113-dd75-4e95-8a27-d0917ac9de10}")]
    public class AxSVCBox : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Typed COM interface of the live control; it stays null until AttachInterfaces casts
        /// successfully, which is why every forwarding method tests it before calling through.
        /// </summary>
        private SVCBoxLib._DSVCBox ocx;
        
        /// <summary>
        /// Sink object that CreateSink constructs with a reference back to this wrapper and
        /// registers with the control's connection point; the field holds it for the life of that
        /// connection.
        /// </summary>
        private AxSVCBoxEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle for the connection made in CreateSink, used by DetachSink to disconnect; it
        /// remains null if CreateSink threw before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxSVCBox() : 
                base("9175a113-dd75-4e95-8a27-d0917ac9de10")
        {
            // Registers AboutBox as the about-box delegate, so AxHost's about-box request is
            // routed to the control's own AboutBox method.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Delivered through RaiseOnConnectStateChanged, with the new state in the event object's
        /// ulCurrentState field.
        /// </summary>
        public event _DSVCBoxEvents_ConnectStateChangedEventHandler ConnectStateChanged;
        
        public event _DSVCBoxEvents_NotifyRunningAppEventHandler NotifyRunningApp;
        
        public event _DSVCBoxEvents_NotifyDeviceScreenSizeEventHandler NotifyDeviceScreenSize;
        
        public event _DSVCBoxEvents_HintInputMethodStatusEventHandler HintInputMethodStatus;
        
        public event _DSVCBoxEvents_NotifySdCardSpaceEventHandler NotifySdCardSpace;
        
        public event _DSVCBoxEvents_NotifySystemVolumeEventHandler NotifySystemVolume;
        
        public event _DSVCBoxEvents_NotifyUpgradeEventHandler NotifyUpgrade;
        
        /// <summary>
        /// This event and NotifyUpdateException and NotifyUpgrageFinish carry no data, so they use
        /// the plain EventHandler signature with EventArgs.
        /// </summary>
        public event System.EventHandler NotifyVideoReady;
        
        public event _DSVCBoxEvents_NotifyKeyMappingConfigEventHandler NotifyKeyMappingConfig;
        
        public event System.EventHandler NotifyUpdateException;
        
        public event System.EventHandler NotifyUpgrageFinish;
        
        public virtual void AboutBox()
        {
            // Every forwarding method has this shape: if ocx is null because the control isn't
            // created yet or AttachInterfaces failed, it throws InvalidActiveXStateException with
            // the member name and MethodInvoke as the kind; otherwise it calls the COM method of
            // the same name.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        public virtual uint Start()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Start", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Start();
        }

        public virtual uint SendOperateCmd(uint ulCmdType, uint ulPara1, uint ulPara2, uint ulPara3, string data)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendOperateCmd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The three numbers and the string go through as given, with no checks in this
            // wrapper, and the uint result comes straight from the control.
            return this.ocx.SendOperateCmd(ulCmdType, ulPara1, ulPara2, ulPara3, data);
        }

        public virtual uint SVCDowndloadApp(string strUrl, string strExtend, uint ulExtent)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SVCDowndloadApp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SVCDowndloadApp(strUrl, strExtend, ulExtent);
        }

        public virtual uint SetIMEStatus(uint ulIMEOpen)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetIMEStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetIMEStatus(ulIMEOpen);
        }

        public virtual uint GetIMEStatus()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIMEStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetIMEStatus();
        }

        public virtual void SetScreenResolution(string resolution)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetScreenResolution", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The resolution string is passed through without parsing, so its format is checked,
            // if at all, only by the control.
            this.ocx.SetScreenResolution(resolution);
        }

        public virtual void ResetDisplayMode()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetDisplayMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResetDisplayMode();
        }

        public virtual uint GetUpgradeInfo(string version)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUpgradeInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUpgradeInfo(version);
        }

        public virtual void GetDeviceScreenSize()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceScreenSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This call returns nothing; within this wrapper, width and height values arrive only
            // as NotifyDeviceScreenSize event data.
            this.ocx.GetDeviceScreenSize();
        }

        public virtual void GetSDCardSpace()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSDCardSpace", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This call returns nothing; within this wrapper, used and total space values arrive
            // only as NotifySdCardSpace event data.
            this.ocx.GetSDCardSpace();
        }

        public virtual void openApk(string packageName, string activityName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("openApk", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.openApk(packageName, activityName);
        }

        public virtual uint UpdatePCVersion(string filePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdatePCVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UpdatePCVersion(filePath);
        }

        public virtual void LoadKeyMapping(string packageName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadKeyMapping", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadKeyMapping(packageName);
        }

        public virtual uint SetKeyMappingOpen(short open)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetKeyMappingOpen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The flag is taken as a short and forwarded unchanged rather than as a .NET bool.
            return this.ocx.SetKeyMappingOpen(open);
        }

        public virtual uint SaveKeyMappingConfig(string configFile, string content)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveKeyMappingConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveKeyMappingConfig(configFile, content);
        }

        public virtual uint SetRunningApp(string packageName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRunningApp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetRunningApp(packageName);
        }

        public virtual uint PushUpgradeFileToBox(string boxFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PushUpgradeFileToBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PushUpgradeFileToBox(boxFile);
        }

        public virtual uint InputChar(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InputChar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InputChar(value);
        }

        public virtual uint GetSystemDPI(ref int dpiValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSystemDPI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // dpiValue is passed by reference, so the control can write into the caller's
            // variable; the returned uint is a separate value.
            return this.ocx.GetSystemDPI(ref dpiValue);
        }

        public virtual uint GetWorkAreaRect(ref int left, ref int top, ref int right, ref int bottom)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetWorkAreaRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All four coordinates are passed by reference and can be written by the control, so
            // the caller must declare and initialise four int variables before the call.
            return this.ocx.GetWorkAreaRect(ref left, ref top, ref right, ref bottom);
        }

        public virtual uint GetAndroidVolume(ref int volume)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAndroidVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The volume comes back through the ref argument, while NotifySystemVolume delivers a
            // volume as an int in event data.
            return this.ocx.GetAndroidVolume(ref volume);
        }

        public virtual uint RebootBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RebootBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RebootBox();
        }

        public virtual uint OpenTaskManager()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenTaskManager", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenTaskManager();
        }

        public virtual uint CallAndroidBack()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CallAndroidBack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CallAndroidBack();
        }

        public virtual uint CallAndroidHomeKey()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CallAndroidHomeKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CallAndroidHomeKey();
        }

        public virtual uint SetVolume(int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetVolume(value);
        }

        public virtual uint Exit()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Exit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Like the other methods, this only forwards the call; the wrapper keeps ocx and the
            // event connection as they are afterwards.
            return this.ocx.Exit();
        }

        public virtual void ClearTouchedKey()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearTouchedKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearTouchedKey();
        }

        protected override void CreateSink()
        {
            // AxHost calls this after AttachInterfaces, so ocx is already set if the cast
            // succeeded; any exception here is swallowed, leaving cookie null and no events
            // raised, while the methods can still work.
            try
            {
                this.eventMulticaster = new AxSVCBoxEventMulticaster(this);
                // ConnectionPointCookie finds the control's connection point for the
                // _DSVCBoxEvents interface and registers eventMulticaster as the sink; it throws
                // if ocx is null or the control doesn't offer that interface.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SVCBoxLib._DSVCBoxEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null and this throws NullReferenceException,
                // which the catch swallows, so detaching is always silent.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        protected override void AttachInterfaces()
        {
            try
            {
                // The cast throws if the created object doesn't implement _DSVCBox; the exception
                // is swallowed and ocx stays null, so later method calls throw
                // InvalidActiveXStateException instead.
                this.ocx = ((SVCBoxLib._DSVCBox)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Each RaiseOn method is internal, so only code in this assembly can raise the event; it
        /// passes sender and event object through unchanged, and does nothing when no handler is
        /// subscribed.
        /// </summary>
        internal void RaiseOnConnectStateChanged(object sender, _DSVCBoxEvents_ConnectStateChangedEvent e)
        {
            if ((this.ConnectStateChanged != null))
            {
                this.ConnectStateChanged(sender, e);
            }
        }
        
        internal void RaiseOnNotifyRunningApp(object sender, _DSVCBoxEvents_NotifyRunningAppEvent e)
        {
            if ((this.NotifyRunningApp != null))
            {
                this.NotifyRunningApp(sender, e);
            }
        }
        
        internal void RaiseOnNotifyDeviceScreenSize(object sender, _DSVCBoxEvents_NotifyDeviceScreenSizeEvent e)
        {
            if ((this.NotifyDeviceScreenSize != null))
            {
                this.NotifyDeviceScreenSize(sender, e);
            }
        }
        
        internal void RaiseOnHintInputMethodStatus(object sender, _DSVCBoxEvents_HintInputMethodStatusEvent e)
        {
            if ((this.HintInputMethodStatus != null))
            {
                this.HintInputMethodStatus(sender, e);
            }
        }
        
        internal void RaiseOnNotifySdCardSpace(object sender, _DSVCBoxEvents_NotifySdCardSpaceEvent e)
        {
            if ((this.NotifySdCardSpace != null))
            {
                this.NotifySdCardSpace(sender, e);
            }
        }
        
        internal void RaiseOnNotifySystemVolume(object sender, _DSVCBoxEvents_NotifySystemVolumeEvent e)
        {
            if ((this.NotifySystemVolume != null))
            {
                this.NotifySystemVolume(sender, e);
            }
        }
        
        internal void RaiseOnNotifyUpgrade(object sender, _DSVCBoxEvents_NotifyUpgradeEvent e)
        {
            if ((this.NotifyUpgrade != null))
            {
                this.NotifyUpgrade(sender, e);
            }
        }
        
        /// <summary>
        /// The data-less events take EventArgs here rather than a dedicated event class.
        /// </summary>
        internal void RaiseOnNotifyVideoReady(object sender, System.EventArgs e)
        {
            if ((this.NotifyVideoReady != null))
            {
                this.NotifyVideoReady(sender, e);
            }
        }
        
        internal void RaiseOnNotifyKeyMappingConfig(object sender, _DSVCBoxEvents_NotifyKeyMappingConfigEvent e)
        {
            if ((this.NotifyKeyMappingConfig != null))
            {
                this.NotifyKeyMappingConfig(sender, e);
            }
        }
        
        internal void RaiseOnNotifyUpdateException(object sender, System.EventArgs e)
        {
            if ((this.NotifyUpdateException != null))
            {
                this.NotifyUpdateException(sender, e);
            }
        }
        
        /// <summary>
        /// Same null-check-then-invoke pattern as the other raise methods, for the
        /// NotifyUpgrageFinish event.
        /// </summary>
        internal void RaiseOnNotifyUpgrageFinish(object sender, System.EventArgs e)
        {
            if ((this.NotifyUpgrageFinish != null))
            {
                this.NotifyUpgrageFinish(sender, e);
            }
        }
    }
    /// <summary>
    /// Event data classes hold public mutable fields, and a multicast raise hands the same instance
    /// to every handler, so a field changed by one handler is seen by the handlers after it.
    /// </summary>
    public class _DSVCBoxEvents_ConnectStateChangedEvent
    {
        public uint ulCurrentState;
        public _DSVCBoxEvents_ConnectStateChangedEvent(uint ulCurrentState)
        {
            this.ulCurrentState = ulCurrentState;
        }
    }
    /// <summary>
    /// Both strings are stored exactly as given, and the constructor doesn't replace a null.
    /// </summary>
    public class _DSVCBoxEvents_NotifyRunningAppEvent
    {
        public string bstrPackageName;
        public string bstrAppName;
        public _DSVCBoxEvents_NotifyRunningAppEvent(string bstrPackageName, string bstrAppName)
        {
            this.bstrPackageName = bstrPackageName;
            this.bstrAppName = bstrAppName;
        }
    }
    /// <summary>
    /// Width and height are uint, so subtracting the larger from the smaller wraps instead of going
    /// negative: 720u - 1280u gives 4294966736, so cast to int or long before comparing
    /// differences.
    /// </summary>
    public class _DSVCBoxEvents_NotifyDeviceScreenSizeEvent
    {
        public uint ulWidth;
        public uint ulHeight;
        public _DSVCBoxEvents_NotifyDeviceScreenSizeEvent(uint ulWidth, uint ulHeight)
        {
            this.ulWidth = ulWidth;
            this.ulHeight = ulHeight;
        }
    }
    /// <summary>
    /// The flag is stored as a ushort rather than a bool, so handlers compare numbers instead of
    /// testing true or false.
    /// </summary>
    public class _DSVCBoxEvents_HintInputMethodStatusEvent
    {
        public ushort bInputMethodShouldOpen;
        public _DSVCBoxEvents_HintInputMethodStatusEvent(ushort bInputMethodShouldOpen)
        {
            this.bInputMethodShouldOpen = bInputMethodShouldOpen;
        }
    }
    /// <summary>
    /// Both values are uint, so integer division truncates: 300 / 1200 gives 0, while (double)300 /
    /// 1200 gives 0.25; guard against ulTotal being 0 before dividing.
    /// </summary>
    public class _DSVCBoxEvents_NotifySdCardSpaceEvent
    {
        public uint ulUsed;
        public uint ulTotal;
        public _DSVCBoxEvents_NotifySdCardSpaceEvent(uint ulUsed, uint ulTotal)
        {
            this.ulUsed = ulUsed;
            this.ulTotal = ulTotal;
        }
    }
    /// <summary>
    /// The volume is a signed int, while SetVolume also takes an int, so a value read here can be
    /// passed back without conversion.
    /// </summary>
    public class _DSVCBoxEvents_NotifySystemVolumeEvent
    {
        public int volume;
        public _DSVCBoxEvents_NotifySystemVolumeEvent(int volume)
        {
            this.volume = volume;
        }
    }
    /// <summary>
    /// The upgrade information is kept as one string, and this class does no parsing of it.
    /// </summary>
    public class _DSVCBoxEvents_NotifyUpgradeEvent
    {
        public string upgradeInfo;
        public _DSVCBoxEvents_NotifyUpgradeEvent(string upgradeInfo)
        {
            this.upgradeInfo = upgradeInfo;
        }
    }
    /// <summary>
    /// The opened state is a ushort like the input-method flag, not a bool, so handlers must
    /// compare it numerically.
    /// </summary>
    public class _DSVCBoxEvents_NotifyKeyMappingConfigEvent
    {
        public ushort opened;
        public _DSVCBoxEvents_NotifyKeyMappingConfigEvent(ushort opened)
        {
            this.opened = opened;
        }
    }
}
