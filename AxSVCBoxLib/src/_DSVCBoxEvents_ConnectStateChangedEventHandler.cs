/*
 * Handler signature for ConnectStateChanged; the multicaster passes the AxSVCBox control as
 * sender.
 */
using SVCBoxLib;

namespace AxSVCBoxLib
{

	public delegate void _DSVCBoxEvents_ConnectStateChangedEventHandler(object sender, _DSVCBoxEvents_ConnectStateChangedEvent e);
}
