/*
 * Exposes the hard disk timeout as a range-valued item. HardDisk.IsCapable() decides availability
 * once at construction. A MinuteValue is then always built, whatever the probe returned.
 */
using System;
using System.Management;
using System.Windows.Forms;
using EvritraHook;
using access;
using Evritra.Controller.Power;
using Evritra.Controller;

namespace Evritra.PowerManager.PWMUICtl
{
    public class HDDTimeoutItem : ValueWithRangeItem, IDisposable
    {

        /// <summary>
        /// Holds the probe result from construction. IsCapable returns it without re-checking.
        /// </summary>
        private bool isCapable;
        private MinuteValue value;

        public HDDTimeoutItem()
        {
			if (HardDisk.IsCapable())
			{
				isCapable = true;
			}
			else
			{
				isCapable = false;
			}

            // Built after the capability branch, so GetSettableValue returns an object whether or
            // not the item is capable.
            value = new MinuteValue(0,0,240);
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

        public override ValueWithRange GetSettableValue()
        {
            return value;
        }

	    /// <summary>
	    /// Does nothing. Dispose calls it with true, then calls SuppressFinalize.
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
