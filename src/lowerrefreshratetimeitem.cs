/*
 * Offers the delay before the refresh rate is lowered as separate AC and DC lists of seconds
 * values. The lists are filled only when LowerRefreshRate.IsCapable() succeeds in the constructor,
 * and stay empty otherwise. Unlike the brightness-time item, export is never shown.
 */
using System;
using System.Management;
using System.Windows.Forms;
using EvritraHook;
using access;
using Evritra.Controller;

namespace Evritra.PowerManager.PWMUICtl
{
    public class LowerRefreshRateTimeItem : ValueWithIndexItem, IDisposable
    {
        /// <summary>
        /// Times are in seconds and 0 means never. For instance, TIME_15_MINUTES is 15 * 60 = 900
        /// and TIME_30_MINUTES is 30 * 60 = 1800.
        /// </summary>
        public const uint TIME_NEVER = uint.MinValue;       //never
        public const uint TIME_15_MINUTES = 15 * 60;    //15 minutes
        public const uint TIME_20_MINUTES = 20 * 60;    //20 minutes;
        public const uint TIME_25_MINUTES = 25 * 60;    //25 minutes
        public const uint TIME_30_MINUTES = 30 * 60;    //30 minutes
        public const uint TIME_45_MINUTES = 45 * 60;    //45 minutes

        private Resource res;
        private bool isCapable;
        /// <summary>
        /// Separate AC and DC objects allow different choices per power source. They are
        /// initialized here, so both exist even when the probe fails.
        /// </summary>
        private ValueWithIndex valueAC = new ValueWithIndex();
        private ValueWithIndex valueDC = new ValueWithIndex();

        public LowerRefreshRateTimeItem()
        {
            // Built before the probe because CreateValueAC and CreateValueDC load their labels
            // through it.
            res = new Resource();
            if (LowerRefreshRate.IsCapable())
            {
                isCapable = true;
                // Both lists are populated only on the capable path, AC first and then DC.
                CreateValueAC();
                CreateValueDC();
            }
            else
            {
                isCapable = false;
            }
        }

        // CreateValueAC
        // CreateValueDC
        // Add All Values

        private void CreateValueAC()
        {
            // AC gets just the never entry, key 0, so plugged-in mode has no timed option.
            valueAC.Add(TIME_NEVER, res.LoadStringW (400)); //never

        }

        private void CreateValueDC()
        {
            // DC receives 900, 1200, 1500, 1800 and 2700 seconds in ascending order, then never
            // (0) as the final entry.
            valueDC.Add(TIME_15_MINUTES, res.LoadStringW (387));
            valueDC.Add(TIME_20_MINUTES, res.LoadStringW (388));
            valueDC.Add(TIME_25_MINUTES, res.LoadStringW (389));
            valueDC.Add(TIME_30_MINUTES, res.LoadStringW (390));
            valueDC.Add(TIME_45_MINUTES, res.LoadStringW (391));
            valueDC.Add(TIME_NEVER, res.LoadStringW (400));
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
            // Always false, regardless of OS version.
            return (false);
        }

        public override ValueWithIndex GetSettableValueAC()
        {
            return valueAC;
        }
        public override ValueWithIndex GetSettableValueDC()
        {
            return valueDC;
        }
	    /// <summary>
	    /// Empty. The public Dispose calls it with true before suppressing finalization.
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
