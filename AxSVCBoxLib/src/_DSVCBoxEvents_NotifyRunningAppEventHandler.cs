/*
 * Handler signature for NotifyRunningApp; the argument wraps the package and app names.
 */
using SVCBoxLib;

namespace AxSVCBoxLib
{
	
	public delegate void _DSVCBoxEvents_NotifyRunningAppEventHandler(object sender, _DSVCBoxEvents_NotifyRunningAppEvent e);
}
