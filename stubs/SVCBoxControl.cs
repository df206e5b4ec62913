// Stand-in for the SVCBox ActiveX control and the Android box behind it, which can't be had on
// this machine. It answers the control's interface from its own state, records every call, and
// raises the control's events on the sinks advised on its one connection point.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using SVCBoxLib;

    /// <summary>
    /// The control is its own container and its own connection point, for _DSVCBoxEvents alone.
    /// </summary>
    public class SVCBoxControl : _DSVCBox, IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly SortedDictionary<int, _DSVCBoxEvents> sinks = new SortedDictionary<int, _DSVCBoxEvents>();

        private readonly uint initialWidth;

        private readonly uint initialHeight;

        private readonly uint used;

        private readonly uint total;

        private int lastCookie;

        private uint width;

        private uint height;

        private int volume;

        private uint imeStatus;

        public SVCBoxControl(uint width, uint height, uint used, uint total)
        {
            this.initialWidth = this.width = width;
            this.initialHeight = this.height = height;
            this.used = used;
            this.total = total;
            this.Calls = new List<string>();
        }

        /// <summary>
        /// Every call of _DSVCBox in order, as its name followed by its arguments.
        /// </summary>
        public List<string> Calls { get; }

        /// <summary>
        /// What every uint method but GetIMEStatus returns.
        /// </summary>
        public uint Result { get; set; }

        /// <summary>
        /// Raises one callback on every sink advised at this time, as the box does when it reports
        /// something by itself.
        /// </summary>
        public void Raise(Action<_DSVCBoxEvents> callback)
        {
            foreach (_DSVCBoxEvents sink in new List<_DSVCBoxEvents>(this.sinks.Values))
            {
                callback(sink);
            }
        }

        public void AboutBox()
        {
            this.Record("AboutBox");
        }

        public uint Start()
        {
            this.Record("Start");
            this.Raise(sink => sink.ConnectStateChanged(1));
            this.Raise(sink => sink.NotifyVideoReady());
            return this.Result;
        }

        public uint SendOperateCmd(uint ulCmdType, uint ulPara1, uint ulPara2, uint ulPara3, string data)
        {
            return this.Record("SendOperateCmd", ulCmdType, ulPara1, ulPara2, ulPara3, data);
        }

        public uint SVCDowndloadApp(string strUrl, string strExtend, uint ulExtent)
        {
            return this.Record("SVCDowndloadApp", strUrl, strExtend, ulExtent);
        }

        public uint SetIMEStatus(uint ulIMEOpen)
        {
            this.imeStatus = ulIMEOpen;
            return this.Record("SetIMEStatus", ulIMEOpen);
        }

        public uint GetIMEStatus()
        {
            this.Record("GetIMEStatus");
            return this.imeStatus;
        }

        public void SetScreenResolution(string resolution)
        {
            this.Record("SetScreenResolution", resolution);
            string[] sides = resolution.Split('x');
            this.width = uint.Parse(sides[0]);
            this.height = uint.Parse(sides[1]);
        }

        public void ResetDisplayMode()
        {
            this.Record("ResetDisplayMode");
            this.width = this.initialWidth;
            this.height = this.initialHeight;
        }

        public uint GetUpgradeInfo(string version)
        {
            this.Record("GetUpgradeInfo", version);
            this.Raise(sink => sink.NotifyUpgrade("no upgrade after version " + version));
            return this.Result;
        }

        public void GetDeviceScreenSize()
        {
            this.Record("GetDeviceScreenSize");
            this.Raise(sink => sink.NotifyDeviceScreenSize(this.width, this.height));
        }

        public void GetSDCardSpace()
        {
            this.Record("GetSDCardSpace");
            this.Raise(sink => sink.NotifySdCardSpace(this.used, this.total));
        }

        public void openApk(string packageName, string activityName)
        {
            this.Record("openApk", packageName, activityName);
        }

        public uint UpdatePCVersion(string filePath)
        {
            return this.Record("UpdatePCVersion", filePath);
        }

        public void LoadKeyMapping(string packageName)
        {
            this.Record("LoadKeyMapping", packageName);
        }

        public uint SetKeyMappingOpen(short open)
        {
            return this.Record("SetKeyMappingOpen", open);
        }

        public uint SaveKeyMappingConfig(string configFile, string content)
        {
            return this.Record("SaveKeyMappingConfig", configFile, content);
        }

        public uint SetRunningApp(string packageName)
        {
            return this.Record("SetRunningApp", packageName);
        }

        public uint PushUpgradeFileToBox(string boxFile)
        {
            return this.Record("PushUpgradeFileToBox", boxFile);
        }

        public uint InputChar(int value)
        {
            return this.Record("InputChar", value);
        }

        public uint GetSystemDPI(ref int dpiValue)
        {
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                dpiValue = (int)graphics.DpiX;
            }
            return this.Record("GetSystemDPI");
        }

        public uint GetWorkAreaRect(ref int left, ref int top, ref int right, ref int bottom)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            left = area.Left;
            top = area.Top;
            right = area.Right;
            bottom = area.Bottom;
            return this.Record("GetWorkAreaRect");
        }

        public uint GetAndroidVolume(ref int volume)
        {
            volume = this.volume;
            return this.Record("GetAndroidVolume");
        }

        public uint RebootBox()
        {
            return this.Record("RebootBox");
        }

        public uint OpenTaskManager()
        {
            return this.Record("OpenTaskManager");
        }

        public uint CallAndroidBack()
        {
            return this.Record("CallAndroidBack");
        }

        public uint CallAndroidHomeKey()
        {
            return this.Record("CallAndroidHomeKey");
        }

        public uint SetVolume(int value)
        {
            this.Record("SetVolume", value);
            this.volume = value;
            this.Raise(sink => sink.NotifySystemVolume(value));
            return this.Result;
        }

        public uint Exit()
        {
            this.Record("Exit");
            this.Raise(sink => sink.ConnectStateChanged(0));
            return this.Result;
        }

        public void ClearTouchedKey()
        {
            this.Record("ClearTouchedKey");
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DSVCBoxEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(_DSVCBoxEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        /// <summary>
        /// A sink that is not a _DSVCBoxEvents makes the cast throw InvalidCastException after a
        /// cookie has already been taken, whereas a COM connection point answers
        /// CONNECT_E_CANNOTCONNECT.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (_DSVCBoxEvents)pUnkSink);
        }

        /// <summary>
        /// An unknown cookie is silently ignored here, whereas a COM connection point answers
        /// CONNECT_E_NOCONNECTION for it.
        /// </summary>
        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        private uint Record(string name, params object[] arguments)
        {
            this.Calls.Add(string.Join(" ", new object[] { name }.Concat(arguments)));
            return this.Result;
        }
    }
}
