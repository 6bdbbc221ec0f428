/*
 * Holds the state of an always-on USB setting for the settings UI: capability flags, checked
 * states and a mode number for each USB variant. Callers read and write these through the
 * properties, and read the mode choices from GetSettableValueOfMode. The class stores these values
 * but does not apply them to hardware.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
	public class AlwaysOnUSBItem : SettingItem, IDisposable
	{
		/// <summary>
		/// The members have the numbers Disable = 0, AlwaysOnUSB1Mode = 1, iPodMode = 2,
		/// BlackBerryMode = 3 and Automatic = 4, because each member after an explicit value counts
		/// up by one.
		/// </summary>
		public enum SettableValue
		{
			Disable,
			AlwaysOnUSB1Mode = 1,
			iPodMode,
			BlackBerryMode,
			Automatic
		}
		private Resource res;
		private bool isCapable;
		private bool isChecked;
		private bool alwaysOnUSB3IsCapable;
		private bool alwaysOnUSB2IsCapable;
		private bool alwaysOnUSB2IsChecked;
		/// <summary>
		/// A plain uint that stores whatever the setter is given. Nothing here checks it against
		/// the SettableValue numbers.
		/// </summary>
		private uint modeOfAlwaysOnUSB2;
		private bool alwaysOnUSB4IsCapable;
		private bool alwaysOnUSB4IsChecked;
		private bool alwaysOnUSB4S4S5IsChecked;
		private ValueWithIndex valueOfMode;
		public bool IsChecked
		{
			get
			{
				return this.isChecked;
			}
			set
			{
				this.isChecked = value;
			}
		}
		public bool AlwaysOnUSB2IsChecked
		{
			get
			{
				return this.alwaysOnUSB2IsChecked;
			}
			set
			{
				this.alwaysOnUSB2IsChecked = value;
			}
		}
		public uint ModeOfAlwaysOnUSB2
		{
			get
			{
				return this.modeOfAlwaysOnUSB2;
			}
			set
			{
				this.modeOfAlwaysOnUSB2 = value;
			}
		}
		public bool AlwaysOnUSB4IsChecked
		{
			get
			{
				return this.alwaysOnUSB4IsChecked;
			}
			set
			{
				this.alwaysOnUSB4IsChecked = value;
			}
		}
		public bool AlwaysOnUSB4S4S5IsChecked
		{
			get
			{
				return this.alwaysOnUSB4S4S5IsChecked;
			}
			set
			{
				this.alwaysOnUSB4S4S5IsChecked = value;
			}
		}
		public override bool IsCapable()
		{
			return this.isCapable;
		}
		public override bool CanAccess()
		{
			return true;
		}
		public override bool CanShowExport()
		{
			return false;
		}
		/// <summary>
		/// Returns true when either the USB2 flag or the USB3 flag is set. For example, USB2 false
		/// and USB3 true gives true, so callers see no difference between the two variants.
		/// </summary>
		public bool AlwaysOnUSB2IsCapable()
		{
			return this.alwaysOnUSB2IsCapable || this.alwaysOnUSB3IsCapable;
		}
		public bool AlwaysOnUSB4IsCapable()
		{
			return this.alwaysOnUSB4IsCapable;
		}
		/// <summary>
		/// Returns the stored mode list object itself, so changes a caller makes to it are seen by
		/// this item.
		/// </summary>
		public ValueWithIndex GetSettableValueOfMode()
		{
			return this.valueOfMode;
		}
		protected virtual void Dispose(bool disposing)
		{
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
