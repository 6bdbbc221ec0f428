/*
 * Presents the display timeout as a range-valued item. Display.IsCapable() sets availability once
 * at construction, and a MinuteValue from the parameterless constructor is always created.
 */
using System;
using System.Management;
using System.Windows.Forms;
using EvritraHook;
using access;
using Evritra.Controller;

namespace Evritra.PowerManager.PWMUICtl
{
    public class VideoTimeoutItem : ValueWithRangeItem, IDisposable
    {

        /// <summary>
        /// Holds the construction-time probe answer and is never refreshed.
        /// </summary>
        private bool isCapable;
        private MinuteValue value;
        public VideoTimeoutItem()
        {
            if (Display.IsCapable())  //VideoTimeout
            {
                isCapable = true;
            }
            else
            {
                isCapable = false;
            }
            // Unlike the disk, hibernate and suspend timeout items, this uses the parameterless
            // MinuteValue constructor. It runs on both capability paths.
            value=new MinuteValue();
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
	    /// Empty. Dispose calls it with true, then SuppressFinalize.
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
