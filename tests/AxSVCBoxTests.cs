/*
 * Tests the AxSVCBox wrapper against a SVCBoxControl. Each test checks one of three things: that a
 * call reaches the control with its arguments, that the control's result code or ref values come
 * back to the caller, or that an event the control raises reaches the box's typed handler. xUnit
 * makes a new instance for each test, so the constructor's Attach and Dispose's Detach give every
 * test a fresh control, box and events list.
 */
namespace AxSVCBoxLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Stubs;
    using Xunit;

    /// <summary>
    /// Each test drives an AxSVCBox attached by ComHost to its own SVCBoxControl, whose result code
    /// is set to one no call returns by itself.
    /// </summary>
    public class AxSVCBoxTests : IDisposable
    {
        /// <summary>
        /// These sizes and space figures are what ResetDisplayMode and GetSDCardSpace report back
        /// in QueriesAreAnsweredByTypedEvents.
        /// </summary>
        private readonly SVCBoxControl control = new SVCBoxControl(1920, 1080, 2048, 8192) { Result = 7 };

        private readonly AxSVCBox box = new AxSVCBox();

        private readonly List<string> events = new List<string>();

        public AxSVCBoxTests()
        {
            ComHost.Attach(this.box, this.control);
        }

        public void Dispose()
        {
            ComHost.Detach(this.box);
            this.box.Dispose();
        }

        [Fact]
        public void MethodBeforeAttachThrowsNamingTheMethod()
        {
            // A box of its own that is never attached, so the call finds no control. The
            // exception's text is expected to name the member as "Invoke:Start".
            using (var detached = new AxSVCBox())
            {
                var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.Start());
                Assert.Equal("Invoke:Start", error.ToString());
            }
        }

        [Fact]
        public void StartAndExitReportTheConnectState()
        {
            this.box.ConnectStateChanged += (sender, e) => this.events.Add((sender == this.box) + " " + e.ulCurrentState);
            Assert.Equal(7u, this.box.Start());
            // Changing Result between calls shows that each call passes on the control's current
            // code: Start gives 7 and Exit gives 9.
            this.control.Result = 9;
            Assert.Equal(9u, this.box.Exit());
            Assert.Equal(new[] { "True 1", "True 0" }, this.events);
        }

        [Fact]
        public void CommandsReachTheControlWithTheirArguments()
        {
            uint[] results =
            {
                this.box.SendOperateCmd(3, 1, 2, 0, "abc"),
                this.box.InputChar(65),
                this.box.SVCDowndloadApp("app.apk", "extend", 5),
                this.box.SetRunningApp("com.example.game"),
                this.box.CallAndroidBack(),
                this.box.CallAndroidHomeKey(),
                this.box.OpenTaskManager(),
                this.box.RebootBox(),
                this.box.SetIMEStatus(1),
            };
            this.box.openApk("com.example.game", "MainActivity");
            Assert.Equal(new uint[] { 7, 7, 7, 7, 7, 7, 7, 7, 7 }, results);
            Assert.Equal(1u, this.box.GetIMEStatus());
            // Calls holds each name and its arguments joined by spaces, in call order. openApk and
            // GetIMEStatus come last because they run after the array is built.
            Assert.Equal(
                new[]
                {
                    "SendOperateCmd 3 1 2 0 abc", "InputChar 65", "SVCDowndloadApp app.apk extend 5",
                    "SetRunningApp com.example.game", "CallAndroidBack", "CallAndroidHomeKey", "OpenTaskManager",
                    "RebootBox", "SetIMEStatus 1", "openApk com.example.game MainActivity", "GetIMEStatus",
                },
                this.control.Calls);
        }

        [Fact]
        public void RefArgumentsAreWrittenBack()
        {
            this.box.SetVolume(12);
            // The ref arguments are seeded so that one left unwritten fails the test; for example,
            // a volume still at 0 cannot pass as 12.
            int volume = 0, dpi = 0, left = -1, top = -1, right = -1, bottom = -1;
            Assert.Equal(7u, this.box.GetAndroidVolume(ref volume));
            Assert.Equal(7u, this.box.GetSystemDPI(ref dpi));
            Assert.Equal(7u, this.box.GetWorkAreaRect(ref left, ref top, ref right, ref bottom));
            Assert.Equal(12, volume);
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                Assert.Equal((int)graphics.DpiX, dpi);
            }
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Assert.Equal(new[] { area.Left, area.Top, area.Right, area.Bottom }, new[] { left, top, right, bottom });
        }

        [Fact]
        public void QueriesAreAnsweredByTypedEvents()
        {
            this.box.NotifyDeviceScreenSize += (sender, e) => this.events.Add("size " + e.ulWidth + "x" + e.ulHeight);
            this.box.NotifySdCardSpace += (sender, e) => this.events.Add("space " + e.ulUsed + "/" + e.ulTotal);
            this.box.NotifyUpgrade += (sender, e) => this.events.Add("upgrade " + e.upgradeInfo);
            this.box.NotifySystemVolume += (sender, e) => this.events.Add("volume " + e.volume);
            // "1280x720" is split at 'x' into 1280 and 720. ResetDisplayMode then restores the
            // constructor's 1920x1080, so the two size reports differ.
            this.box.SetScreenResolution("1280x720");
            this.box.GetDeviceScreenSize();
            this.box.ResetDisplayMode();
            this.box.GetDeviceScreenSize();
            this.box.GetSDCardSpace();
            // GetUpgradeInfo both raises NotifyUpgrade with the version in its text and returns
            // Result.
            Assert.Equal(7u, this.box.GetUpgradeInfo("2.1"));
            Assert.Equal(7u, this.box.SetVolume(30));
            Assert.Equal(
                new[] { "size 1280x720", "size 1920x1080", "space 2048/8192", "upgrade no upgrade after version 2.1", "volume 30" },
                this.events);
        }

        [Fact]
        public void KeyMappingAndUpgradeCallsReachTheControl()
        {
            this.box.LoadKeyMapping("com.example.game");
            Assert.Equal(7u, this.box.SetKeyMappingOpen(1));
            Assert.Equal(7u, this.box.SaveKeyMappingConfig("keys.cfg", "A=10,20"));
            this.box.ClearTouchedKey();
            Assert.Equal(7u, this.box.UpdatePCVersion("setup.exe"));
            Assert.Equal(7u, this.box.PushUpgradeFileToBox("/sdcard/update.zip"));
            Assert.Equal(
                new[]
                {
                    "LoadKeyMapping com.example.game", "SetKeyMappingOpen 1", "SaveKeyMappingConfig keys.cfg A=10,20",
                    "ClearTouchedKey", "UpdatePCVersion setup.exe", "PushUpgradeFileToBox /sdcard/update.zip",
                },
                this.control.Calls);
        }

        [Fact]
        public void ReportsOfTheBoxReachTheirHandlers()
        {
            this.box.NotifyKeyMappingConfig += (sender, e) => this.events.Add("keys " + e.opened);
            this.box.NotifyUpdateException += (sender, e) => this.events.Add("update failed");
            this.box.NotifyUpgrageFinish += (sender, e) => this.events.Add("upgrade finished");
            this.box.NotifyRunningApp += (sender, e) => this.events.Add("app " + e.bstrPackageName + " " + e.bstrAppName);
            this.box.HintInputMethodStatus += (sender, e) => this.events.Add("ime " + e.bInputMethodShouldOpen);
            this.box.NotifyVideoReady += (sender, e) => this.events.Add("video");
            // Raise plays reports the box sends on its own, with no call behind them. Start then
            // raises ConnectStateChanged and NotifyVideoReady, but only NotifyVideoReady has a
            // handler here, so it adds just "video".
            this.control.Raise(sink => sink.NotifyKeyMappingConfig(1));
            this.control.Raise(sink => sink.NotifyUpdateException());
            this.control.Raise(sink => sink.NotifyUpgrageFinish());
            this.control.Raise(sink => sink.NotifyRunningApp("com.example.game", "Game"));
            this.control.Raise(sink => sink.HintInputMethodStatus(1));
            this.box.Start();
            Assert.Equal(new[] { "keys 1", "update failed", "upgrade finished", "app com.example.game Game", "ime 1", "video" }, this.events);
        }

        [Fact]
        public void ShowAboutBoxReachesTheControl()
        {
            // ShowAboutBox is expected to reach the control's AboutBox, the only call recorded.
            this.box.ShowAboutBox();
            Assert.Equal(new[] { "AboutBox" }, this.control.Calls);
        }

        [Fact]
        public void EventsWithoutHandlersAreDropped()
        {
            // No handler is added, so the test passes only if none of these eleven reports throws.
            this.control.Raise(sink =>
            {
                sink.ConnectStateChanged(1);
                sink.NotifyRunningApp("com.example.game", "Game");
                sink.NotifyDeviceScreenSize(1920, 1080);
                sink.HintInputMethodStatus(1);
                sink.NotifySdCardSpace(1, 2);
                sink.NotifySystemVolume(3);
                sink.NotifyUpgrade("info");
                sink.NotifyVideoReady();
                sink.NotifyKeyMappingConfig(0);
                sink.NotifyUpdateException();
                sink.NotifyUpgrageFinish();
            });
        }
    }
}
