/*
 * Presents the low-battery notification setting as an indexed-choice item. It uses the same
 * LowBattery.IsCapable() probe as LowBatteryAtItem, run once at construction and cached.
 */
using System;
using System.Management;
using System.Windows.Forms;
using EvritraHook;
using access;
using Evritra.Controller;

namespace Evritra.PowerManager.PWMUICtl
{
    public class LowBatteryNotifyItem : ValueWithIndexItem, IDisposable
    {

        /// <summary>
        /// Written only by the constructor. IsCapable returns it without probing again.
        /// </summary>
        private bool isCapable;
        private ValueWithIndex value;

        public LowBatteryNotifyItem()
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

        private ValueWithIndex GetSettableValue()
        {
            return value;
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
        /// The AC and DC getters share one field, so no separate battery-only choice list exists.
        /// </summary>
        public override ValueWithIndex GetSettableValueAC()
        {
            return value;
        }

        public override ValueWithIndex GetSettableValueDC()
        {
            return value;
        }
	    /// <summary>
	    /// Performs no cleanup. The public Dispose calls it with true, then suppresses
	    /// finalization.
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
