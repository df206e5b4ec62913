namespace Example
{
    using System;
    using System.Windows.Forms;
    using AxSVCBoxLib;
    using Stubs;

    /// <summary>
    /// Drives an AxSVCBox attached to the stand-in control and prints what its calls give.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using (var box = new AxSVCBox())
            {
                // No control is attached yet, so this Start is expected to throw, and the catch
                // prints the exception.
                try
                {
                    box.Start();
                }
                catch (AxHost.InvalidActiveXStateException error)
                {
                    Console.WriteLine("before attaching: " + error);
                }

                var control = new SVCBoxControl(1920, 1080, 2048, 8192);
                ComHost.Attach(box, control);
                box.ConnectStateChanged += (sender, e) => Console.WriteLine("ConnectStateChanged: " + e.ulCurrentState);
                box.NotifyVideoReady += (sender, e) => Console.WriteLine("NotifyVideoReady");
                box.NotifyDeviceScreenSize += (sender, e) => Console.WriteLine("NotifyDeviceScreenSize: " + e.ulWidth + "x" + e.ulHeight);
                box.NotifySystemVolume += (sender, e) => Console.WriteLine("NotifySystemVolume: " + e.volume);
                box.NotifySdCardSpace += (sender, e) => Console.WriteLine("NotifySdCardSpace: " + e.ulUsed + " of " + e.ulTotal);

                Console.WriteLine("Start: " + box.Start());
                box.SetScreenResolution("1280x720");
                box.GetDeviceScreenSize();
                Console.WriteLine("SetVolume: " + box.SetVolume(7));
                int volume = 0;
                Console.WriteLine("GetAndroidVolume: " + box.GetAndroidVolume(ref volume) + ", volume " + volume);
                box.GetSDCardSpace();

                // This provider advises a second sink on the same control, so Exit's
                // ConnectStateChanged(0) reaches every sink the control holds: the box's from
                // Attach and this one.
                ComHost.Events(control).ConnectStateChanged += state => Console.WriteLine("SVCBoxLib ConnectStateChanged: " + state);
                Console.WriteLine("Exit: " + box.Exit());

                // Must run while the box is still alive, since Detach looks the box up in
                // ComHost's table, unadvises its sink and clears its control before the using
                // block disposes it.
                ComHost.Detach(box);
            }
        }
    }
}
