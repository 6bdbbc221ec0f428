/*
 * Offers a two-choice GPU switch setting, disabled or enabled. Its choice list is filled with
 * resource-loaded labels only when GpuSwitch.IsCapable() succeeds in the constructor. The same
 * list object serves both the AC and DC getters.
 */
using System;
using EvritraHook;
using Access;
using access;
using Evritra.Controller;

namespace Evritra.PowerManager.PWMUICtl
{
	public class GpuSwitchItem : ValueWithIndexItem, IDisposable
    {
        /// <summary>
        /// uint.MinValue is 0, so the two stored keys are 0 for disabled and 1 for enabled.
        /// </summary>
        public const uint DISABLED = uint.MinValue;
        public const uint ENABLED = 1;

        private Resource res;
        private bool isCapable;
        /// <summary>
        /// Created at field initialization, so the list exists even when the item is not capable.
        /// In that case it simply stays empty.
        /// </summary>
        private ValueWithIndex value = new ValueWithIndex();

        public GpuSwitchItem()
        {
            // The resource loader is created before the capability probe. CreateValue needs it to
            // fetch the labels.
            res = new Resource();

            if (GpuSwitch.IsCapable())
            {
                isCapable = true;
                CreateValue();
            }
            else
            {
                isCapable = false;
            }
        }

        // CreateValue
        // Add All Values
        private void CreateValue()
        {

            // Entries are added in this order, disabled before enabled, each paired with its
            // loaded label.
            value.Add(DISABLED, res.LoadStringW (375));
            value.Add(ENABLED, res.LoadStringW(376));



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
        /// AC and DC return the same object, so a change made through one getter is visible through
        /// the other.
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
