/*
 * Tests the event provider that ComHost.Events builds over a SVCBoxControl, with no AxSVCBox
 * involved. Handlers are added through _DSVCBoxEvents_Event, and the control's Raise plays the box
 * reporting. The tests expect one advised sink for each handler added, and AdvisedSinks counts
 * those sinks on the control. Each test uses its own provider, control and events list.
 */
namespace SVCBoxLib.Tests
{
    using System;
    using System.Collections.Generic;
    using Stubs;
    using Xunit;

    /// <summary>
    /// The SVCBoxLib events, through the provider that ComHost.Events makes for a SVCBoxControl.
    /// The last handler is never removed: that ends in Marshal.ReleaseComObject, which takes only a
    /// real COM object.
    /// </summary>
    public class EventProviderTests
    {
        private readonly SVCBoxControl control = new SVCBoxControl(1920, 1080, 2048, 8192);

        private readonly List<string> events = new List<string>();

        /// <summary>
        /// The control exposes no sink count, so this raises a callback that only increments the
        /// captured count once per advised sink.
        /// </summary>
        private int AdvisedSinks
        {
            get
            {
                int count = 0;
                this.control.Raise(sink => count++);
                return count;
            }
        }

        [Fact]
        public void EachEventReachesOnlyItsOwnHandlersWithItsArguments()
        {
            _DSVCBoxEvents_Event provider = ComHost.Events(this.control);
            provider.ConnectStateChanged += state => this.events.Add("ConnectStateChanged " + state);
            provider.NotifyRunningApp += (package, app) => this.events.Add("NotifyRunningApp " + package + " " + app);
            provider.NotifyDeviceScreenSize += (width, height) => this.events.Add("NotifyDeviceScreenSize " + width + " " + height);
            provider.HintInputMethodStatus += open => this.events.Add("HintInputMethodStatus " + open);
            provider.NotifySdCardSpace += (used, total) => this.events.Add("NotifySdCardSpace " + used + " " + total);
            provider.NotifySystemVolume += volume => this.events.Add("NotifySystemVolume " + volume);
            provider.NotifyUpgrade += info => this.events.Add("NotifyUpgrade " + info);
            provider.NotifyVideoReady += () => this.events.Add("NotifyVideoReady");
            provider.NotifyKeyMappingConfig += opened => this.events.Add("NotifyKeyMappingConfig " + opened);
            provider.NotifyUpdateException += () => this.events.Add("NotifyUpdateException");
            provider.NotifyUpgrageFinish += () => this.events.Add("NotifyUpgrageFinish");
            // One handler for each of the eleven events is expected to give eleven sinks.
            Assert.Equal(11, this.AdvisedSinks);
            // Each raise reaches all eleven sinks. The expected list holds each entry only once,
            // which shows that a sink passes on only its own event.
            this.control.Raise(sink => sink.ConnectStateChanged(1));
            this.control.Raise(sink => sink.NotifyRunningApp("com.example.game", "Game"));
            this.control.Raise(sink => sink.NotifyDeviceScreenSize(1920, 1080));
            this.control.Raise(sink => sink.HintInputMethodStatus(2));
            this.control.Raise(sink => sink.NotifySdCardSpace(3, 4));
            this.control.Raise(sink => sink.NotifySystemVolume(5));
            this.control.Raise(sink => sink.NotifyUpgrade("6"));
            this.control.Raise(sink => sink.NotifyVideoReady());
            this.control.Raise(sink => sink.NotifyKeyMappingConfig(7));
            this.control.Raise(sink => sink.NotifyUpdateException());
            this.control.Raise(sink => sink.NotifyUpgrageFinish());
            Assert.Equal(
                new[]
                {
                    "ConnectStateChanged 1", "NotifyRunningApp com.example.game Game", "NotifyDeviceScreenSize 1920 1080",
                    "HintInputMethodStatus 2", "NotifySdCardSpace 3 4", "NotifySystemVolume 5", "NotifyUpgrade 6",
                    "NotifyVideoReady", "NotifyKeyMappingConfig 7", "NotifyUpdateException", "NotifyUpgrageFinish",
                },
                this.events);
        }

        [Fact]
        public void DelegateAddedTwiceRunsTwice()
        {
            _DSVCBoxEvents_Event provider = ComHost.Events(this.control);
            // The handler is kept in a variable so that the same delegate instance is added twice.
            _DSVCBoxEvents_NotifySystemVolumeEventHandler handler = volume => this.events.Add("volume " + volume);
            provider.NotifySystemVolume += handler;
            provider.NotifySystemVolume += handler;
            // Two runs are expected, so adding the same delegate a second time is not dropped.
            this.control.Raise(sink => sink.NotifySystemVolume(5));
            Assert.Equal(new[] { "volume 5", "volume 5" }, this.events);
        }

        [Fact]
        public void RemovingOneOfTwoHandlersUnadvisesItsSinkAlone()
        {
            _DSVCBoxEvents_Event provider = ComHost.Events(this.control);
            _DSVCBoxEvents_NotifyRunningAppEventHandler first = (package, app) => this.events.Add("first " + package);
            provider.NotifyRunningApp += first;
            provider.NotifyRunningApp += (package, app) => this.events.Add("second " + package);
            // Removing the first handler is expected to unadvise its sink alone, leaving one. The
            // second handler stays, as the class comment requires.
            provider.NotifyRunningApp -= first;
            Assert.Equal(1, this.AdvisedSinks);
            this.control.Raise(sink => sink.NotifyRunningApp("com.example.game", "Game"));
            Assert.Equal(new[] { "second com.example.game" }, this.events);
        }

        [Fact]
        public void NoHandlerRunsAfterDispose()
        {
            _DSVCBoxEvents_Event provider = ComHost.Events(this.control);
            provider.ConnectStateChanged += state => this.events.Add("state " + state);
            provider.NotifyVideoReady += () => this.events.Add("video");
            ((IDisposable)provider).Dispose();
            // After the provider's Dispose above, neither raise may reach a handler, so the events
            // list must stay empty.
            this.control.Raise(sink => sink.ConnectStateChanged(1));
            this.control.Raise(sink => sink.NotifyVideoReady());
            Assert.Empty(this.events);
        }
    }
}
