/*
 * Handler signature for NotifySdCardSpace; the argument wraps the used and total values.
 */
using SVCBoxLib;

namespace AxSVCBoxLib
{

	public delegate void _DSVCBoxEvents_NotifySdCardSpaceEventHandler(object sender, _DSVCBoxEvents_NotifySdCardSpaceEvent e);
}
