/*
 * Holds an indexed graphics setting, a capability flag and a Resource object for the settings UI.
 * The AC and DC getters both return the same ValueWithIndex object.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
	public class NVidiaHybridGraphicsItem : ValueWithIndexItem, IDisposable
	{
		/// <summary>
		/// Public constant exposed for callers; nothing in this library reads it.
		/// </summary>
		public const uint NVIDIA_GPU = 1u;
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
		/// <summary>
		/// Unlike the similar items, this one returns true, so callers that check this method will
		/// offer this setting for export.
		/// </summary>
		public override bool CanShowExport()
		{
			return true;
		}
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
