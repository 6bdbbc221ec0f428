/*
 * Presents the media-sharing power setting as an indexed-choice item. The constructor probes
 * SameMedia.IsCapable() once and stores the outcome for IsCapable to report.
 */
using System;
using System.Management;
using System.Windows.Forms;
using EvritraHook;
using access;
using Evritra.Controller;

namespace Evritra.PowerManager.PWMUICtl
{
    public class SharingMediaItem : ValueWithIndexItem, IDisposable
    {

        /// <summary>
        /// Written only by the constructor. Every IsCapable call returns this stored value.
        /// </summary>
        private bool isCapable;
        private ValueWithIndex value;

        public SharingMediaItem()
        {
            if (SameMedia.IsCapable())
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
        /// GetSettableValueAC and GetSettableValueDC return one shared field, so there is no
        /// distinct battery-only set of choices.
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
	    /// Empty. Dispose calls it with true, then SuppressFinalize stops the GC from finalizing
	    /// the object.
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
