/*
 * Bridges COM connection-point events from a source object to .NET delegates. The provider is
 * built around an object that must implement IConnectionPointContainer. The first subscription to
 * any of its eleven events finds the _DSVCBoxEvents connection point and creates a helper list.
 * Each add creates a fresh _DSVCBoxEvents_SinkHelper holding only that delegate, passes it to
 * Advise and records the returned cookie; the source then calls the helper's interface methods,
 * which forward their arguments to the stored delegate when it is set. A remove Unadvises the
 * first helper holding an equal delegate, and removing the last helper releases the connection
 * point so the next add starts over. All accessors and the finalizer lock on the provider
 * instance, and Dispose runs the finalizer body directly.
 */
namespace SVCBoxLib {
    using System;


    /// <summary>
    /// The sink object handed to Advise. ClassInterfaceType.None means COM callers reach it only
    /// through the interfaces it implements, here _DSVCBoxEvents, and FHidden marks the type as
    /// hidden in a type library. The provider sets only one of its delegate fields per instance and
    /// leaves the rest null.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DSVCBoxEvents_SinkHelper : _DSVCBoxEvents {
        /// <summary>
        /// Target for ConnectStateChanged calls, null until the provider's add accessor assigns it
        /// after Advise has returned. The other delegate fields follow the same rule for their
        /// matching methods, and the provider's remove accessors compare them with Equals to find
        /// which helper to drop.
        /// </summary>
        public _DSVCBoxEvents_ConnectStateChangedEventHandler m_ConnectStateChangedDelegate;

        public _DSVCBoxEvents_NotifyRunningAppEventHandler m_NotifyRunningAppDelegate;

        public _DSVCBoxEvents_NotifyDeviceScreenSizeEventHandler m_NotifyDeviceScreenSizeDelegate;

        public _DSVCBoxEvents_HintInputMethodStatusEventHandler m_HintInputMethodStatusDelegate;

        public _DSVCBoxEvents_NotifySdCardSpaceEventHandler m_NotifySdCardSpaceDelegate;

        public _DSVCBoxEvents_NotifySystemVolumeEventHandler m_NotifySystemVolumeDelegate;

        public _DSVCBoxEvents_NotifyUpgradeEventHandler m_NotifyUpgradeDelegate;

        public _DSVCBoxEvents_NotifyVideoReadyEventHandler m_NotifyVideoReadyDelegate;

        public _DSVCBoxEvents_NotifyKeyMappingConfigEventHandler m_NotifyKeyMappingConfigDelegate;

        public _DSVCBoxEvents_NotifyUpdateExceptionEventHandler m_NotifyUpdateExceptionDelegate;

        public _DSVCBoxEvents_NotifyUpgrageFinishEventHandler m_NotifyUpgrageFinishDelegate;

        /// <summary>
        /// Cookie that Advise returned for this helper; remove accessors and the finalizer pass it
        /// to Unadvise to end just this helper's subscription. It stays zero until Advise has
        /// returned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the event source through _DSVCBoxEvents. The null check covers two cases: a
        /// helper subscribed for another event, and a call arriving between Advise and the moment
        /// the delegate is stored. In both cases the call is ignored instead of throwing.
        /// </summary>
        public void ConnectStateChanged(uint ulCurrentState) {
            if ((m_ConnectStateChangedDelegate != null)) {
                m_ConnectStateChangedDelegate(ulCurrentState);
            }
        }

        /// <summary>
        /// Forwards both strings unchanged and in the same order; nothing is checked here, so null
        /// or empty values from the source reach the handler as they are.
        /// </summary>
        public void NotifyRunningApp(string bstrPackageName, string bstrAppName) {
            if ((m_NotifyRunningAppDelegate != null)) {
                m_NotifyRunningAppDelegate(bstrPackageName, bstrAppName);
            }
        }

        /// <summary>
        /// Width and height pass straight through as unsigned values, with no range check or swap.
        /// </summary>
        public void NotifyDeviceScreenSize(uint ulWidth, uint ulHeight) {
            if ((m_NotifyDeviceScreenSizeDelegate != null)) {
                m_NotifyDeviceScreenSizeDelegate(ulWidth, ulHeight);
            }
        }

        /// <summary>
        /// The ushort flag is forwarded without interpretation; any conversion to a boolean is left
        /// to the handler.
        /// </summary>
        public void HintInputMethodStatus(ushort bInputMethodShouldOpen) {
            if ((m_HintInputMethodStatusDelegate != null)) {
                m_HintInputMethodStatusDelegate(bInputMethodShouldOpen);
            }
        }

        /// <summary>
        /// Used and total are handed over as raw values; no ratio is computed here, so a total of
        /// zero needs no special case in this method.
        /// </summary>
        public void NotifySdCardSpace(uint ulUsed, uint ulTotal) {
            if ((m_NotifySdCardSpaceDelegate != null)) {
                m_NotifySdCardSpaceDelegate(ulUsed, ulTotal);
            }
        }

        /// <summary>
        /// The signed volume value is forwarded as is, negative values included.
        /// </summary>
        public void NotifySystemVolume(int volume) {
            if ((m_NotifySystemVolumeDelegate != null)) {
                m_NotifySystemVolumeDelegate(volume);
            }
        }

        /// <summary>
        /// Same forward-if-set pattern as the other methods, for a single string argument.
        /// </summary>
        public void NotifyUpgrade(string upgradeInfo) {
            if ((m_NotifyUpgradeDelegate != null)) {
                m_NotifyUpgradeDelegate(upgradeInfo);
            }
        }

        /// <summary>
        /// Parameterless notifications, like this one and the two below, only signal that the event
        /// happened; a helper without this delegate ignores the call.
        /// </summary>
        public void NotifyVideoReady() {
            if ((m_NotifyVideoReadyDelegate != null)) {
                m_NotifyVideoReadyDelegate();
            }
        }

        /// <summary>
        /// Forwards the ushort flag without conversion, like HintInputMethodStatus.
        /// </summary>
        public void NotifyKeyMappingConfig(ushort opened) {
            if ((m_NotifyKeyMappingConfigDelegate != null)) {
                m_NotifyKeyMappingConfigDelegate(opened);
            }
        }

        public void NotifyUpdateException() {
            if ((m_NotifyUpdateExceptionDelegate != null)) {
                m_NotifyUpdateExceptionDelegate();
            }
        }

        public void NotifyUpgrageFinish() {
            if ((m_NotifyUpgrageFinishDelegate != null)) {
                m_NotifyUpgrageFinishDelegate();
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks. The assignments restate the field
        /// defaults, leaving every delegate unset and the cookie zero until the provider fills them
        /// in.
        /// </summary>
        internal _DSVCBoxEvents_SinkHelper() {
            m_dwCookie = 0;
            m_ConnectStateChangedDelegate = null;
            m_NotifyRunningAppDelegate = null;
            m_NotifyDeviceScreenSizeDelegate = null;
            m_HintInputMethodStatusDelegate = null;
            m_NotifySdCardSpaceDelegate = null;
            m_NotifySystemVolumeDelegate = null;
            m_NotifyUpgradeDelegate = null;
            m_NotifyVideoReadyDelegate = null;
            m_NotifyKeyMappingConfigDelegate = null;
            m_NotifyUpdateExceptionDelegate = null;
            m_NotifyUpgrageFinishDelegate = null;
        }
    }

    /// <summary>
    /// Implements the _DSVCBoxEvents_Event events over one connection point. Its state is the
    /// container from the constructor, the connection point found lazily and a list of sink
    /// helpers. Init sets the connection point and the list together, and removing the last
    /// subscription clears both together. Each event accessor holds the Monitor on this instance
    /// while it reads or changes them.
    /// </summary>
    internal sealed class _DSVCBoxEvents_EventProvider : _DSVCBoxEvents_Event, IDisposable {
        /// <summary>
        /// Cast once from the constructor argument. It is used only by Init to look up the
        /// connection point, and it is kept so Init can run again after the last subscription is
        /// removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One entry per successful add, in subscription order, shared by all eleven events.
        /// Entries are _DSVCBoxEvents_SinkHelper instances and are cast back on read. The list is
        /// null until the first add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no live subscription. Each add accessor checks it to decide whether Init must
        /// run first, and the finalizer checks it to decide whether there is anything to Unadvise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and starts a new, empty helper list. It is called only
        /// from the add accessors, under the lock, whenever m_ConnectionPoint is null, so after a
        /// full unsubscribe no list from an earlier round is reused.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
            // The connection point to request is the one for _DSVCBoxEvents, named by its GUID.
            System.Guid eventsGuid = typeof(_DSVCBoxEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // The list is created after the lookup. If FindConnectionPoint throws, the list is
            // left as it was and the calling add accessor fails before any Advise.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// ConnectStateChanged shows the pattern all eleven events share; the others differ only in
        /// which helper field is set and compared. Each handler added gets its own COM
        /// subscription, so adding the same delegate twice gives two helpers, two cookies and two
        /// calls per event until it has been removed twice.
        /// </summary>
        public event _DSVCBoxEvents_ConnectStateChangedEventHandler ConnectStateChanged {
            add {
                var lockTaken = default(bool);
                try {
                    // Monitor.Enter with the lockTaken flag lets the finally block release the
                    // lock only if it was actually taken, even when an exception is thrown partway
                    // through.
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Lazy set-up: the first add, or the first add after the last remove, finds
                    // the connection point and a fresh list before Advise is called.
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }

                    int cookie;
                    var helper = new _DSVCBoxEvents_SinkHelper();
                    // Advise comes before the helper is recorded. If Advise throws, nothing is
                    // added to the list, and the exception leaves the accessor after the lock is
                    // released.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    // The cookie and delegate are stored only after Advise returns. A call
                    // delivered in between finds the delegate still null, and the helper ignores
                    // it.
                    helper.m_dwCookie = cookie;
                    helper.m_ConnectStateChangedDelegate = value;
                    // Recorded so that remove can find the helper by its delegate and the
                    // finalizer can Unadvise it later.
                    m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            // Removes at most one subscription: the first helper, in add order, whose
            // ConnectStateChanged delegate equals value. A value that matches nothing, a null
            // value, or a call before any add leaves everything unchanged.
            remove {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_aEventSinkHelpers != null)) {

                        // count is read before RemoveAt and never re-read, so it holds how many
                        // helpers existed, across all events, before this removal. The loop breaks
                        // right after a match, so it never indexes the shrunken list past its end.
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1)) {
                            var helper = ((_DSVCBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_ConnectStateChangedDelegate != null) 
                                        && helper.m_ConnectStateChangedDelegate.Equals(value))) {
                                // The helper leaves the list before Unadvise. If Unadvise throws,
                                // the helper is already gone, and the exception propagates once
                                // the lock is released.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // If count is above one, other helpers remain for this or another
                                // event, so the connection point stays. Example: with one handler
                                // on ConnectStateChanged and one on NotifySystemVolume, removing
                                // the first sees count 2 and stops here, leaving one helper.
                                if ((count > 1)) {
                                    break;
                                }
                                // Reached only when the removed helper was the last one, that is,
                                // when count was 1. The wrapper's reference to the connection
                                // point is released and both fields are cleared, so the next add
                                // runs Init again. In the example above, removing the
                                // NotifySystemVolume handler afterwards sees count 1 and ends
                                // here.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as ConnectStateChanged. Here the helper's NotifyRunningApp
        /// delegate is set and matched, and it receives the package and app name strings.
        /// </summary>
        public event _DSVCBoxEvents_NotifyRunningAppEventHandler NotifyRunningApp {
            add {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }

                    int cookie;
                    var helper = new _DSVCBoxEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only this field is set, so the new helper answers NotifyRunningApp calls and
                    // ignores the other ten methods.
                    helper.m_NotifyRunningAppDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_aEventSinkHelpers != null)) {

                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1)) {
                            var helper = ((_DSVCBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_NotifyRunningAppDelegate != null) 
                                        && helper.m_NotifyRunningAppDelegate.Equals(value))) {
                                // The list is shared with the other events, so the count checked
                                // next also includes their helpers.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme, using the NotifyDeviceScreenSize field of each helper; its handlers receive
        /// the width and height pair.
        /// </summary>
        public event _DSVCBoxEvents_NotifyDeviceScreenSizeEventHandler NotifyDeviceScreenSize {
            add {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // A subscription to any other event may already have run Init, in which case
                    // this add reuses that connection point.
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }

                    int cookie;
                    var helper = new _DSVCBoxEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_NotifyDeviceScreenSizeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_aEventSinkHelpers != null)) {

                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1)) {
                            var helper = ((_DSVCBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_NotifyDeviceScreenSizeDelegate != null) 
                                        && helper.m_NotifyDeviceScreenSizeDelegate.Equals(value))) {
                                // Only the first equal delegate is removed; a second identical
                                // handler stays subscribed until another remove call.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for HintInputMethodStatus. Its handlers receive the ushort flag exactly as
        /// the source sent it.
        /// </summary>
        public event _DSVCBoxEvents_HintInputMethodStatusEventHandler HintInputMethodStatus {
            add {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }

                    int cookie;
                    var helper = new _DSVCBoxEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_HintInputMethodStatusDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_aEventSinkHelpers != null)) {

                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1)) {
                            var helper = ((_DSVCBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_HintInputMethodStatusDelegate != null) 
                                        && helper.m_HintInputMethodStatusDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Any helper left over, for whatever event, keeps the shared
                                // connection point alive.
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for NotifySdCardSpace. Its handlers receive the used and total values
        /// unchanged.
        /// </summary>
        public event _DSVCBoxEvents_NotifySdCardSpaceEventHandler NotifySdCardSpace {
            add {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }

                    int cookie;
                    var helper = new _DSVCBoxEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_NotifySdCardSpaceDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_aEventSinkHelpers != null)) {

                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1)) {
                            var helper = ((_DSVCBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_NotifySdCardSpaceDelegate != null) 
                                        && helper.m_NotifySdCardSpaceDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clearing the list together with the connection point keeps the
                                // finalizer from walking helpers that were already Unadvised.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for NotifySystemVolume, carrying one signed integer per call.
        /// </summary>
        public event _DSVCBoxEvents_NotifySystemVolumeEventHandler NotifySystemVolume {
            add {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }

                    int cookie;
                    var helper = new _DSVCBoxEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_NotifySystemVolumeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_aEventSinkHelpers != null)) {

                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1)) {
                            var helper = ((_DSVCBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_NotifySystemVolumeDelegate != null) 
                                        && helper.m_NotifySystemVolumeDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: three helpers before this removal give count 3, so the
                                // loop stops here and two subscriptions remain.
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for NotifyUpgrade, which passes a single string to its handlers.
        /// </summary>
        public event _DSVCBoxEvents_NotifyUpgradeEventHandler NotifyUpgrade {
            add {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }

                    int cookie;
                    var helper = new _DSVCBoxEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_NotifyUpgradeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_aEventSinkHelpers != null)) {

                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1)) {
                            var helper = ((_DSVCBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_NotifyUpgradeDelegate != null) 
                                        && helper.m_NotifyUpgradeDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // After this, m_ConnectionPoint is null, which is the signal the
                                // next add accessor uses to call Init.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for NotifyVideoReady, a notification without arguments.
        /// </summary>
        public event _DSVCBoxEvents_NotifyVideoReadyEventHandler NotifyVideoReady {
            add {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }

                    int cookie;
                    var helper = new _DSVCBoxEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_NotifyVideoReadyDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_aEventSinkHelpers != null)) {

                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1)) {
                            var helper = ((_DSVCBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_NotifyVideoReadyDelegate != null) 
                                        && helper.m_NotifyVideoReadyDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    // Early exit after the first match, since the loop bound no
                                    // longer reflects the list after RemoveAt.
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for NotifyKeyMappingConfig, whose handlers receive the ushort flag as sent.
        /// </summary>
        public event _DSVCBoxEvents_NotifyKeyMappingConfigEventHandler NotifyKeyMappingConfig {
            add {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }

                    int cookie;
                    var helper = new _DSVCBoxEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_NotifyKeyMappingConfigDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_aEventSinkHelpers != null)) {

                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1)) {
                            var helper = ((_DSVCBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_NotifyKeyMappingConfigDelegate != null) 
                                        && helper.m_NotifyKeyMappingConfigDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // The released connection point is never used again; a later add
                                // gets a new one through Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for NotifyUpdateException, a notification without arguments.
        /// </summary>
        public event _DSVCBoxEvents_NotifyUpdateExceptionEventHandler NotifyUpdateException {
            add {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }

                    int cookie;
                    var helper = new _DSVCBoxEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_NotifyUpdateExceptionDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_aEventSinkHelpers != null)) {

                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1)) {
                            var helper = ((_DSVCBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_NotifyUpdateExceptionDelegate != null) 
                                        && helper.m_NotifyUpdateExceptionDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                // Both fields become null together here, matching the state before
                                // the very first add.
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for NotifyUpgrageFinish, a notification without arguments, which completes
        /// the set of eleven events.
        /// </summary>
        public event _DSVCBoxEvents_NotifyUpgrageFinishEventHandler NotifyUpgrageFinish {
            add {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }

                    int cookie;
                    var helper = new _DSVCBoxEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_NotifyUpgrageFinishDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                var lockTaken = default(bool);
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((m_aEventSinkHelpers != null)) {

                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1)) {
                            var helper = ((_DSVCBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_NotifyUpgrageFinishDelegate != null) 
                                        && helper.m_NotifyUpgrageFinishDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                // Last subscription gone for the whole provider, not just for this
                                // event.
                                break;
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// The cast happens once, here. An object that does not implement IConnectionPointContainer
        /// makes the constructor throw InvalidCastException. A null container is accepted and fails
        /// only on the first add, when Init calls FindConnectionPoint.
        /// </summary>
        public _DSVCBoxEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Ends every subscription this provider still holds and releases the connection point.
        /// Runs under the same lock as the accessors; a finalizer must not throw, so a failure of
        /// either call is dropped.
        /// </summary>
        ~_DSVCBoxEvents_EventProvider() {
            var lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null connection point means there were no subscriptions, or the last one was
                // already removed, so there is nothing to end.
                if ((m_ConnectionPoint != null)) {
                    // Every recorded helper is Unadvised by its cookie, whatever event it serves.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        var helper = ((_DSVCBoxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // One ReleaseComObject call follows all the Unadvise calls. An exception from
                    // any Unadvise skips the remaining ones and the release, and goes to the empty
                    // catch below.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Runs the finalizer body now instead of waiting for the garbage collector.
        /// </summary>
        public void Dispose() {
            // A C# destructor compiles to a protected override of Finalize, so the lookup needs
            // Instance and NonPublic. Invoke then runs it on this instance with no arguments.
            typeof(_DSVCBoxEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from running the same body again later for this object.
            GC.SuppressFinalize(this);
        }
    }
}
