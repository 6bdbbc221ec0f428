/*
 * Holds a timeout setting and a capability flag for the settings UI. Its MinuteValue field is
 * returned where a ValueWithRange is expected, so callers see only the range interface.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
	public class VideoDimTimeoutItem : ValueWithRangeItem, IDisposable
	{
		private bool isCapable;
		private MinuteValue value;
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
