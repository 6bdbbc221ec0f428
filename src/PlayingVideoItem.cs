/*
 * Holds one indexed setting and a capability flag for the settings UI. The AC and DC getters both
 * return the same ValueWithIndex object, so the two power sources share one list of choices.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
	public class PlayingVideoItem : ValueWithIndexItem, IDisposable
	{
		private bool isCapable;
		private ValueWithIndex value;
		private ValueWithIndex GetSettableValue()
		{
			return this.value;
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
		/// Returns the same object as GetSettableValueDC.
		/// </summary>
		public override ValueWithIndex GetSettableValueAC()
		{
			return this.value;
		}
		public override ValueWithIndex GetSettableValueDC()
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
