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
			_DSVCBoxEvents_ConnectStateChangedEvent e = new _DSVCBoxEvents_ConnectStateChangedEvent(ulCurrentState);
			parent.RaiseOnConnectStateChanged(parent, e);
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifyRunningApp event
		  */
		public virtual void NotifyRunningApp(string bstrPackageName, string bstrAppName)
		{
			_DSVCBoxEvents_NotifyRunningAppEvent e = new _DSVCBoxEvents_NotifyRunningAppEvent(bstrPackageName, bstrAppName);
			parent.RaiseOnNotifyRunningApp(parent, e);
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifyDeviceScreenSize event
		  */
		public virtual void NotifyDeviceScreenSize(uint ulWidth, uint ulHeight)
		{
			// Width and height are passed as received, and zero is not filtered out.
			_DSVCBoxEvents_NotifyDeviceScreenSizeEvent e = new _DSVCBoxEvents_NotifyDeviceScreenSizeEvent(ulWidth, ulHeight);
			parent.RaiseOnNotifyDeviceScreenSize(parent, e);
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * HintInputMethodStatus event
		  */
		public virtual void HintInputMethodStatus(ushort bInputMethodShouldOpen)
		{
			// The flag is a COM ushort, not a bool, so handlers must test it against zero
			// themselves.
			_DSVCBoxEvents_HintInputMethodStatusEvent e = new _DSVCBoxEvents_HintInputMethodStatusEvent(bInputMethodShouldOpen);
			parent.RaiseOnHintInputMethodStatus(parent, e);
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifySdCardSpace event
		  */
		public virtual void NotifySdCardSpace(uint ulUsed, uint ulTotal)
		{
			// Used and total are unsigned 32-bit counts in the device's own units and are not
			// turned into a ratio here.
			_DSVCBoxEvents_NotifySdCardSpaceEvent e = new _DSVCBoxEvents_NotifySdCardSpaceEvent(ulUsed, ulTotal);
			parent.RaiseOnNotifySdCardSpace(parent, e);
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifySystemVolume event
		  */
		public virtual void NotifySystemVolume(int volume)
		{
			_DSVCBoxEvents_NotifySystemVolumeEvent e = new _DSVCBoxEvents_NotifySystemVolumeEvent(volume);
			parent.RaiseOnNotifySystemVolume(parent, e);
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifyUpgrade event
		  */
		public virtual void NotifyUpgrade(string upgradeInfo)
		{
			_DSVCBoxEvents_NotifyUpgradeEvent e = new _DSVCBoxEvents_NotifyUpgradeEvent(upgradeInfo);
			parent.RaiseOnNotifyUpgrade(parent, e);
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifyVideoReady event
		  */
		public virtual void NotifyVideoReady()
		{
			// Carries no data, so a plain EventArgs is enough and no typed argument class is
			// needed.
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnNotifyVideoReady(parent, e);
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifyKeyMappingConfig event
		  */
		public virtual void NotifyKeyMappingConfig(ushort opened)
		{
			_DSVCBoxEvents_NotifyKeyMappingConfigEvent e = new _DSVCBoxEvents_NotifyKeyMappingConfigEvent(opened);
			parent.RaiseOnNotifyKeyMappingConfig(parent, e);
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifyUpdateException event
		  */
		public virtual void NotifyUpdateException()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnNotifyUpdateException(parent, e);
		}

		/**
		  * Calls the parent AxControl's raise event method to invoke the
		  * NotifyUpgrageFinish event
		  */
		public virtual void NotifyUpgrageFinish()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnNotifyUpgrageFinish(parent, e);
		}

	}
}
