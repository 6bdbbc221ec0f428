/*
 * Caches the machine's beep-control state for the settings UI. Refresh reads capability, on/off,
 * enabled and lid-close-beep values from BeepControl into fields, and the properties then serve
 * those cached values. The checked values can be changed through their setters until the next
 * Refresh replaces them.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
	public class BeepPowerCtlItem : SettingItem, IDisposable
	{
		private bool isCapable;
		private bool isChecked;
		private bool isEnabled;
		private bool lidCloseBeepIsCapable;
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
		/// <summary>
		/// Read-only, because only Refresh sets it from BeepControl.IsEnabled.
		/// </summary>
		public bool IsEnabled
		{
			get
			{
				return this.isEnabled;
			}
		}
		public bool LidCloseBeepIsCapable
		{
			get
			{
				return this.lidCloseBeepIsCapable;
			}
		}
		public bool LidCloseBeepIsChecked
		{
			get
			{
				return this.lidCloseBeepIsChecked;
			}
			set
			{
				this.lidCloseBeepIsChecked = value;
			}
		}
		/// <summary>
		/// Loads the state of the machine's beep control.
		/// </summary>
		internal void Refresh()
		{
			// Each value is read separately. A machine that is not capable still has its on/off
			// and lid-close values loaded, because the later reads do not depend on this flag.
			this.isCapable = BeepControl.IsCapable();
			this.isChecked = BeepControl.IsOn();
			this.isEnabled = BeepControl.IsEnabled();
			this.lidCloseBeepIsCapable = BeepControl.LidCloseBeepIsCapable();
			this.lidCloseBeepIsChecked = BeepControl.LidCloseBeepIsOn();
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
		/// Backs LidCloseBeepIsChecked. It is declared here rather than with the other fields, but
		/// it behaves the same as they do.
		/// </summary>
		bool lidCloseBeepIsChecked;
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
