/*
 * Holds one range-valued setting and a capability flag for the settings UI. GetSettableValue
 * returns the stored ValueWithRange object itself, and the item does not offer export.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
	public class CriticalAtItem : ValueWithRangeItem, IDisposable
	{
		private bool isCapable;
		private ValueWithRange value;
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
		public override ValueWithRange GetSettableValue()
		{
			return this.value;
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
