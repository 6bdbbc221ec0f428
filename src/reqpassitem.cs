/*
 * Exposes the require-password-on-wake setting as an indexed-choice item. Its availability is
 * settled once in the constructor from PasswordChecker.
 */
using System;
using System.Management;
using System.Windows.Forms;
using EvritraHook;
using access;
using Evritra.Controller;

namespace Evritra.PowerManager.PWMUICtl
{
    public class ReqPassItem : ValueWithIndexItem, IDisposable
    {
        /// <summary>
        /// Ends up true unless PasswordChecker.GetPasswordState() returns 0 during construction.
        /// The state is not read again afterwards.
        /// </summary>
        private bool isCapable;
        private ValueWithIndex value;

        public ReqPassItem()
        {
            if (PasswordChecker.IsCapable()||true)
            {
                isCapable = true;
                // A state of 0 turns the flag back to false even after it was set true just above.
                if (PasswordChecker.GetPasswordState() == 0)
                {
                    isCapable = false;
                }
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
        public override bool CanShowExport()
        {
            return (false);
        }

        /// <summary>
        /// The AC and DC getters return the same field, so both power sources share one choice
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
	    /// Empty. Dispose calls it with true and then asks the GC to skip finalization.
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
