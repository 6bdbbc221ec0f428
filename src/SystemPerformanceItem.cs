/*
 * Builds the list of performance-level choices when the object is constructed. The constructor
 * checks capability with a short-lived PerformanceStretch, lets a simulation flag force capability
 * on, and fills the shared ValueWithIndex only when the item is capable. The AC and DC getters
 * return that one object.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
	public class SystemPerformanceItem : ValueWithIndexItem, IDisposable
	{
		/// <summary>
		/// The numbers run backwards from the order in the list: MaximumTurbo = 0 up to Low = 3. A
		/// lower number means a faster setting.
		/// </summary>
		public enum SettableValue
		{
			Low = 3,
			Balanced = 2,
			Turbo = 1,
			MaximumTurbo = 0
		}
		private Resource res;
		private bool isCapable;
		private ValueWithIndex value;
		public SystemPerformanceItem()
		{
			this.res = new Resource();
			this.value = new ValueWithIndex();
			// Capability must be known first. When it is false, CreateValue is skipped and the
			// value list stays empty but not null.
			this.CheckCapability();
			if (this.isCapable)
			{
				this.CreateValue();
			}
		}
		private void CheckCapability()
		{
			// The using block disposes the PerformanceStretch as soon as the flag has been read.
			using (PerformanceStretch performanceStretch = new PerformanceStretch())
			{
				this.isCapable = performanceStretch.IsCapable();
				// Any nonzero simulation flag overrides the hardware answer, so the choices are
				// built even on a machine that is not capable.
				if (PWMUICtlDll.g_bNLSSimMode != 0)
				{
					this.isCapable = true;
				}
			}
		}
		/// <summary>
		/// Each SettableValue, MaximumTurbo first, is paired with its own resource string.
		/// </summary>
		private void CreateValue()
		{
			this.value.Add((uint)SettableValue.MaximumTurbo, this.res.LoadStringW(825u));
			this.value.Add((uint)SettableValue.Turbo, this.res.LoadStringW(826u));
			this.value.Add((uint)SettableValue.Balanced, this.res.LoadStringW(827u));
			this.value.Add((uint)SettableValue.Low, this.res.LoadStringW(828u));
		}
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
		/// Queries a new PerformanceStretch each time and ignores the simulation override. In
		/// simulation mode the item can therefore be capable but not exportable.
		/// </summary>
		public override bool CanShowExport()
		{
			using (PerformanceStretch performanceStretch = new PerformanceStretch())
			{
				return performanceStretch.IsCapable();
			}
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
