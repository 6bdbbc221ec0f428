/*
 * Exposes the suspend timeout as a range-valued item. SuspendExtend.IsCapable() decides
 * availability once at construction. A MinuteValue built from 0, 0 and 240 is then created on
 * every path.
 */
using System;
using System.Management;
using System.Windows.Forms;
using EvritraHook;
using access;
using Evritra.Controller;

namespace Evritra.PowerManager.PWMUICtl
{
    public class SuspendTimeoutItem : ValueWithRangeItem, IDisposable
    {

        /// <summary>
        /// Cached probe result that IsCapable returns unchanged for the item's lifetime.
        /// </summary>
        private bool isCapable;
        private MinuteValue value;


        public SuspendTimeoutItem()
        {
            if (SuspendExtend.IsCapable())
            {
                isCapable = true;
            }
            else
            {
                isCapable = false;
            }

            // Runs after the if/else, so the value exists whether or not suspend is supported.
            value = new MinuteValue(0, 0, 240);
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
