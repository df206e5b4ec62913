/*
 * Handler signature for NotifyUpgrade; the argument wraps the upgradeInfo string passed through.
 */
using SVCBoxLib;

namespace AxSVCBoxLib
{
	
	public delegate void _DSVCBoxEvents_NotifyUpgradeEventHandler(object sender, _DSVCBoxEvents_NotifyUpgradeEvent e);
}
