/*
 * Handler signature for NotifyDeviceScreenSize; the argument wraps the reported width and height.
 */
using SVCBoxLib;

namespace AxSVCBoxLib
{
	
	public delegate void _DSVCBoxEvents_NotifyDeviceScreenSizeEventHandler(object sender, _DSVCBoxEvents_NotifyDeviceScreenSizeEvent e);
}
