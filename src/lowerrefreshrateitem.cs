/*
 * Exposes the lower-refresh-rate setting as an indexed-choice item. Availability is decided once
 * by LowerRefreshRate.IsCapable() at construction and cached for IsCapable.
 */
using System;
using System.Management;
using System.Windows.Forms;
using EvritraHook;
using access;
using Evritra.Controller;

namespace Evritra.PowerManager.PWMUICtl
{
    public class LowerRefreshRateItem : ValueWithIndexItem, IDisposable
    {

        /// <summary>
        /// Created in the constructor before the capability probe, on both the capable and
        /// not-capable paths.
        /// </summary>
        private Resource res;
        /// <summary>
        /// Set once from the probe result and never re-checked.
        /// </summary>
        private bool isCapable;
        private ValueWithIndex value;


        public LowerRefreshRateItem()
        {
            res = new Resource();

            if (LowerRefreshRate.IsCapable())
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
        /// The AC and DC getters return the same field, so both power sources share one value
        /// object.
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
	    /// No cleanup happens here. Dispose calls it with true and then calls GC.SuppressFinalize.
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
