namespace AxSVCBoxLib
{
	/**
	  * Class that connects COM component events to event delegates
	  */
	using System;
	using System.Runtime.InteropServices;
	using SVCBoxLib;
	/// <summary>
	/// ClassInterfaceType.None exposes no class interface of its own, so COM reaches this sink only
	/// through the _DSVCBoxEvents methods it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxSVCBoxEventMulticaster : _DSVCBoxEvents
	{
		/// <summary>
		/// Every event is raised on this control with the control as sender, so handlers see the
		/// control and not this sink.
		/// </summary>
		private AxSVCBox parent;

		/// <summary>
		/// The parent is never checked for null, so a null here only fails later, when the first
		/// event arrives.
		/// </summary>
		public AxSVCBoxEventMulticaster(AxSVCBox parent) 
		{
			this.parent = parent;
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * ConnectStateChanged event
		  */
		public virtual void ConnectStateChanged(uint ulCurrentState)
		{
			// The state arrives as a raw unsigned number and is passed on unchanged, with no
			// mapping to named states.
			parent.RaiseOnConnectStateChanged(parent, new _DSVCBoxEvents_ConnectStateChangedEvent(ulCurrentState));
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifyRunningApp event
		  */
		public virtual void NotifyRunningApp(string bstrPackageName, string bstrAppName)
		{
			parent.RaiseOnNotifyRunningApp(parent, new _DSVCBoxEvents_NotifyRunningAppEvent(bstrPackageName, bstrAppName));
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifyDeviceScreenSize event
		  */
		public virtual void NotifyDeviceScreenSize(uint ulWidth, uint ulHeight)
		{
			// Width and height are passed as received, and zero is not filtered out.
			parent.RaiseOnNotifyDeviceScreenSize(parent, new _DSVCBoxEvents_NotifyDeviceScreenSizeEvent(ulWidth, ulHeight));
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * HintInputMethodStatus event
		  */
		public virtual void HintInputMethodStatus(ushort bInputMethodShouldOpen)
		{
			// The flag is a COM ushort, not a bool, so handlers must test it against zero
			// themselves.
			parent.RaiseOnHintInputMethodStatus(parent, new _DSVCBoxEvents_HintInputMethodStatusEvent(bInputMethodShouldOpen));
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifySdCardSpace event
		  */
		public virtual void NotifySdCardSpace(uint ulUsed, uint ulTotal)
		{
			// Used and total are unsigned 32-bit counts in the device's own units and are not
			// turned into a ratio here.
			parent.RaiseOnNotifySdCardSpace(parent, new _DSVCBoxEvents_NotifySdCardSpaceEvent(ulUsed, ulTotal));
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifySystemVolume event
		  */
		public virtual void NotifySystemVolume(int volume)
		{
			parent.RaiseOnNotifySystemVolume(parent, new _DSVCBoxEvents_NotifySystemVolumeEvent(volume));
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifyUpgrade event
		  */
		public virtual void NotifyUpgrade(string upgradeInfo)
		{
			parent.RaiseOnNotifyUpgrade(parent, new _DSVCBoxEvents_NotifyUpgradeEvent(upgradeInfo));
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifyVideoReady event
		  */
		public virtual void NotifyVideoReady()
		{
			// Carries no data, so a plain EventArgs is enough and no typed argument class is
			// needed.
			parent.RaiseOnNotifyVideoReady(parent, new System.EventArgs());
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifyKeyMappingConfig event
		  */
		public virtual void NotifyKeyMappingConfig(ushort opened)
		{
			parent.RaiseOnNotifyKeyMappingConfig(parent, new _DSVCBoxEvents_NotifyKeyMappingConfigEvent(opened));
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifyUpdateException event
		  */
		public virtual void NotifyUpdateException()
		{
			parent.RaiseOnNotifyUpdateException(parent, new System.EventArgs());
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifyUpgrageFinish event
		  */
		public virtual void NotifyUpgrageFinish()
		{
			parent.RaiseOnNotifyUpgrageFinish(parent, new System.EventArgs());
		}

	}
}
