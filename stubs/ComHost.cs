// Stand-in for what COM and Windows' AxHost do around the control, which Mono lacks: Mono's
// AxHost never creates the control, and its ConnectionPointCookie throws. This hands a control to
// an AxSVCBox, advises the box's event sink on it, and makes the event provider that the runtime
// would make for a SVCBox object.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using AxSVCBoxLib;
    using SVCBoxLib;

    public static class ComHost
    {
        /// <summary>
        /// Mono's AxHost keeps the control in this field, and GetOcx() returns it.
        /// </summary>
        private static readonly FieldInfo InstanceField = typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic);

        private static readonly Dictionary<AxSVCBox, KeyValuePair<IConnectionPoint, int>> Sinks = new Dictionary<AxSVCBox, KeyValuePair<IConnectionPoint, int>>();

        /// <summary>
        /// Puts the control in the box and runs the box's AttachInterfaces, then does what CreateSink
        /// and its cookie do on Windows: advises an AxSVCBoxEventMulticaster for the box on the
        /// control's connection point for _DSVCBoxEvents.
        /// </summary>
        public static void Attach(AxSVCBox box, object control)
        {
            InstanceField.SetValue(box, control);
            typeof(AxSVCBox).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, null);
            Guid events = typeof(_DSVCBoxEvents).GUID;
            IConnectionPoint connectionPoint;
            ((IConnectionPointContainer)control).FindConnectionPoint(ref events, out connectionPoint);
            int cookie;
            connectionPoint.Advise(new AxSVCBoxEventMulticaster(box), out cookie);
            Sinks[box] = new KeyValuePair<IConnectionPoint, int>(connectionPoint, cookie);
        }

        /// <summary>
        /// Unadvises the box's sink and takes the control out of the box, so that AxHost.Dispose
        /// does not hand it to Marshal.ReleaseComObject.
        /// </summary>
        public static void Detach(AxSVCBox box)
        {
            KeyValuePair<IConnectionPoint, int> sink = Sinks[box];
            sink.Key.Unadvise(sink.Value);
            Sinks.Remove(box);
            InstanceField.SetValue(box, null);
        }

        /// <summary>
        /// What the runtime does when a handler is added to an event of a SVCBox object: makes the
        /// provider that ComEventInterface names on _DSVCBoxEvents_Event, with the control as its
        /// container.
        /// </summary>
        public static _DSVCBoxEvents_Event Events(object control)
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DSVCBoxEvents_Event), typeof(ComEventInterfaceAttribute));
            return (_DSVCBoxEvents_Event)Activator.CreateInstance(attribute.EventProvider, control);
        }
    }
}
