/*
 * Offers the low-battery threshold as a range-valued item. Availability is decided once by
 * LowBattery.IsCapable() in the constructor.
 */
using System;
using System.Management;
using System.Windows.Forms;
using EvritraHook;
using access;
using Evritra.Controller;

namespace Evritra.PowerManager.PWMUICtl
{
    public class LowBatteryAtItem : ValueWithRangeItem, IDisposable
    {
        /// <summary>
        /// Captured at construction and returned unchanged by IsCapable.
        /// </summary>
        private bool isCapable;
        private ValueWithRange value;

        public LowBatteryAtItem()
        {
            if (LowBattery.IsCapable())
            {
                isCapable = true;
            }
            else
            {
                isCapable = false;
            }
        }



        public override bool IsCapable()
        {
            return isCapable;
        }

        public override bool CanAccess()
        {
            return (true);
        }

        public override bool CanShowExport()
        {
            return (false);
        }

        /// <summary>
        /// Range items expose one settable value instead of separate AC and DC getters, so this
        /// single override serves both.
        /// </summary>
        public override ValueWithRange GetSettableValue()
        {
            return value;
        }

	    /// <summary>
	    /// Empty. Dispose calls it with true before suppressing finalization.
	    /// </summary>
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
