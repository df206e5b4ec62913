/*
 * Handler signature for NotifySystemVolume; the argument wraps the multicaster's int volume.
 */
using SVCBoxLib;

namespace AxSVCBoxLib
{
	
	public delegate void _DSVCBoxEvents_NotifySystemVolumeEventHandler(object sender, _DSVCBoxEvents_NotifySystemVolumeEvent e);
}
