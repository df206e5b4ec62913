/*
 * Handler signature for HintInputMethodStatus; the argument wraps the multicaster's ushort flag.
 */
using SVCBoxLib;

namespace AxSVCBoxLib
{
	
	public delegate void _DSVCBoxEvents_HintInputMethodStatusEventHandler(object sender, _DSVCBoxEvents_HintInputMethodStatusEvent e);
}
