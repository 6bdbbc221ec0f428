/*
 * Exposes the lowered-brightness level as a range-valued item. Brightness.IsCapable() gates its
 * availability once at construction. Unlike most items here, export visibility depends on the
 * running OS version.
 */
using System;
using System.Management;
using System.Windows.Forms;
using EvritraHook;
using access;
using Evritra.Controller;

namespace Evritra.PowerManager.PWMUICtl
{
    public class LowerBrighenessItem : ValueWithRangeItem, IDisposable
    {

        /// <summary>
        /// Cached probe result, never refreshed after construction.
        /// </summary>
        private bool isCapable;
        private ValueWithRange value;

        public LowerBrighenessItem()
        {
            if (Brightness.IsCapable())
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
            // True on every OS version except theXP as reported by OSVersion.theOSVersion(). This
            // check runs on each call, not once.
            return (OSVersion.theOSVersion () != OSVersion.OsVersion.theXP);
        }

        public override ValueWithRange GetSettableValue()
        {
            return value;
        }
	    /// <summary>
	    /// Empty. Dispose calls it with true and then suppresses finalization.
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
