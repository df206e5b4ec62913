/*
 * Handler signature for NotifyKeyMappingConfig; the argument wraps the multicaster's ushort opened
 * value.
 */
using SVCBoxLib;

namespace AxSVCBoxLib
{
	
	public delegate void _DSVCBoxEvents_NotifyKeyMappingConfigEventHandler(object sender, _DSVCBoxEvents_NotifyKeyMappingConfigEvent e);
}
