/*
 * Holds a checked state and a capability flag for a password-requirement option in the settings
 * UI. The IsChecked setter only changes the stored field; the class writes nothing to the system.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
	public class RequirePasswordItem : SettingItem, IDisposable
	{
		private bool isCapable;
		private bool isChecked;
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
