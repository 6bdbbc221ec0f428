/*
 * Holds an indexed timeout setting, a capability flag and a Resource object for the settings UI.
 * The AC and DC getters both return the same ValueWithIndex object, and the item does not offer
 * export.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
	public class DiscreteGpuTimeoutItem : ValueWithIndexItem, IDisposable
	{
		/// <summary>
		/// Public constant exposed for callers; nothing in this library reads it.
		/// </summary>
		public const uint TIME_NEVER = 9u;
		private Resource res;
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
		/// Returns the same object as GetSettableValueDC, so the AC and DC choices cannot differ.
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
