/*
 * Wraps several power settings as settings-UI items built on SettingItem or ValueWithIndexItem.
 * DynamicBrightnessItem is the only one that talks to a native control: Refresh copies a
 * capability flag and five per-event flags from it into fields, callers read and change them
 * through properties, and Apply writes them back. Every ValueWithIndexItem class except
 * GlobalLowBatteryActionItem fills one list of localized choices in its constructor and returns
 * that same list for both AC and DC. Every class here has an empty Dispose(bool) and a public
 * Dispose that calls it and then suppresses finalization.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
    public partial class DynamicBrightnessItem : SettingItem, IDisposable
    {
        /// <summary>
        /// Refresh sets this and it starts false, so before Refresh runs the item reports itself
        /// incapable and Apply writes nothing.
        /// </summary>
        private bool isCapable = false;
        /// <summary>
        /// Refresh sets this to the OR of the five event flags, but the IsChecked setter changes
        /// only this field, and Apply never sends it.
        /// </summary>
        private bool isChecked = false;
        private bool shutDownIsChecked = false;
        private bool logOffIsChecked = false;
        private bool switchUserIsChecked = false;
        private bool screenLockIsChecked = false;
        private bool screenSaverIsChecked = false;

        /// <summary>
        /// The control is refreshed first so that the getters after it read current values; each
        /// flag is then copied into its field, and the summary flag is derived last.
        /// </summary>
        internal void Refresh()
        {
            this.TheDynamicBrightnessControlRefresh(TheDynamicBrightnessControl());
            // Capability needs the getter to return exactly 1, whereas the event flags below
            // accept any nonzero value; a return of 2 here means not capable.
            this.isCapable = TheDynamicBrightnessControlGetIsCapable(TheDynamicBrightnessControl()) == 1;
            this.shutDownIsChecked = TheDynamicBrightnessControlGetIsEnabledShutdown(TheDynamicBrightnessControl()) != 0;
            this.logOffIsChecked = TheDynamicBrightnessControlGetIsEnabledLogoff(TheDynamicBrightnessControl()) != 0;
            this.switchUserIsChecked = TheDynamicBrightnessControlGetIsEnabledSwitchUser(TheDynamicBrightnessControl()) != 0;
            this.screenLockIsChecked = TheDynamicBrightnessControlGetIsEnabledScreenlock(TheDynamicBrightnessControl()) != 0;
            this.screenSaverIsChecked = TheDynamicBrightnessControlGetIsEnabledScreensaver(TheDynamicBrightnessControl()) != 0;
            // Example: with only the screen-lock flag set and the other four false, isChecked
            // becomes true; it is false only when all five are false.
            this.isChecked = this.shutDownIsChecked || this.logOffIsChecked || this.switchUserIsChecked || this.screenLockIsChecked || this.screenSaverIsChecked;
        }

        /// <summary>
        /// Sends the five event flags to the native control as 1 or 0, in the same order Refresh
        /// reads them. Nothing is sent when the item is not capable, so Refresh must have run first
        /// for any change to be applied.
        /// </summary>
        internal void Apply()
        {
            if (isCapable)
            {
                DynamicBrightnessItemSetShutdownEnable(TheDynamicBrightnessControl(), shutDownIsChecked ? 1 : 0);
                DynamicBrightnessItemSetLogoffEnable(TheDynamicBrightnessControl(), logOffIsChecked ? 1 : 0);
                DynamicBrightnessItemSetSwitchUserEnable(TheDynamicBrightnessControl(), switchUserIsChecked ? 1 : 0);
                DynamicBrightnessItemSetScreenlockEnable(TheDynamicBrightnessControl(), screenLockIsChecked ? 1 : 0);
                DynamicBrightnessItemSetScreensaverEnable(TheDynamicBrightnessControl(), screenSaverIsChecked ? 1 : 0);
            }
        }

        /// <summary>
        /// Setting this does not change any of the five event flags, and the next Refresh
        /// overwrites it from them.
        /// </summary>
        public bool IsChecked
        {
            get { return this.isChecked; }
            set { this.isChecked = value; }
        }

        public bool ShutDownIsChecked
        {
            get { return this.shutDownIsChecked; }
            set { this.shutDownIsChecked = value; }
        }

        public bool LogOffIsChecked
        {
            get { return this.logOffIsChecked; }
            set { this.logOffIsChecked = value; }
        }

        public bool SwitchUserIsChecked
        {
            get { return this.switchUserIsChecked; }
            set { this.switchUserIsChecked = value; }
        }

        public bool ScreenLockIsChecked
        {
            get { return this.screenLockIsChecked; }
            set { this.screenLockIsChecked = value; }
        }

        public bool ScreenSaverIsChecked
        {
            get { return this.screenSaverIsChecked; }
            set { this.screenSaverIsChecked = value; }
        }

        /// <summary>
        /// Returns the capability last loaded by Refresh.
        /// </summary>
        public override bool IsCapable()
        {
            return isCapable;
        }

        /// <summary>
        /// Always true, so access to this item is never restricted.
        /// </summary>
        public override bool CanAccess()
        {
            return true;
        }

        public override bool CanShowExport()
        {
            return false;
        }

        /// <summary>
        /// Releases nothing. The public Dispose calls it with true and then suppresses
        /// finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class UndockActionItem : ValueWithIndexItem, IDisposable
    {
        /// <summary>
        /// Must be assigned before CreateValue runs, because CreateValue loads its strings through
        /// it. The constructor keeps that order.
        /// </summary>
        private Resource res;
        private bool isCapable = false;
        /// <summary>
        /// One list is returned by both GetSettableValueAC and GetSettableValueDC, so a change made
        /// through either one is seen through both.
        /// </summary>
        private ValueWithIndex value = new ValueWithIndex();

        public UndockActionItem()
        {
            res = new Resource();
            CreateValue();
        }

        /// <summary>
        /// Adds three entries keyed 0, 1 and 2, whose text comes from resource strings 520, 521 and
        /// 522 (520 + i).
        /// </summary>
        private void CreateValue()
        {
            for (uint i = 0; i < 3; ++i)
            {
                this.value.Add(i, res.LoadStringW(520 + i));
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
            return true;
        }

        public override bool CanShowExport()
        {
            return false;
        }

        /// <summary>
        /// Returns the same instance as GetSettableValueDC; no copy is made.
        /// </summary>
        public override ValueWithIndex GetSettableValueAC()
        {
            return value;
        }

        public override ValueWithIndex GetSettableValueDC()
        {
            return value;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class CDROMSpeedItem : ValueWithIndexItem, IDisposable
    {
        private Resource res;
        private bool isCapable = false;
        private ValueWithIndex value = new ValueWithIndex();

        public CDROMSpeedItem()
        {
            res = new Resource();
            CreateValue();
        }

        /// <summary>
        /// Adds three entries keyed 0 to 2, with text from resource strings 530 to 532.
        /// </summary>
        private void CreateValue()
        {
            for (uint i = 0; i < 3; ++i)
            {
                this.value.Add(i, res.LoadStringW(530 + i));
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
            return true;
        }

        public override bool CanShowExport()
        {
            return false;
        }

        /// <summary>
        /// Returns the same instance as GetSettableValueDC, so AC and DC share one list.
        /// </summary>
        public override ValueWithIndex GetSettableValueAC()
        {
            return value;
        }

        public override ValueWithIndex GetSettableValueDC()
        {
            return value;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }

    public class CPUItem : ValueWithIndexItem, IDisposable
    {
        private Resource res;
        private bool isCapable = false;
        private ValueWithIndex value = new ValueWithIndex();

        public CPUItem()
        {
            res = new Resource();
            CreateValue();
        }

        /// <summary>
        /// Adds two entries, keyed 0 and 1, with text from resource strings 590 and 591.
        /// </summary>
        private void CreateValue()
        {
            for (uint i = 0; i < 2; ++i)
            {
                this.value.Add(i, res.LoadStringW(590 + i));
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
            return true;
        }

        public override bool CanShowExport()
        {
            return false;
        }

        public override ValueWithIndex GetSettableValueAC()
        {
            return value;
        }

        public override ValueWithIndex GetSettableValueDC()
        {
            return value;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class PCIBusItem : ValueWithIndexItem, IDisposable
    {
        private Resource res;
        private bool isCapable = false;
        private ValueWithIndex value = new ValueWithIndex();

        public PCIBusItem()
        {
            res = new Resource();
            CreateValue();
        }

        /// <summary>
        /// Uses the same two keys and the same resource strings, 590 and 591, as CPUItem, so both
        /// lists show identical text.
        /// </summary>
        private void CreateValue()
        {
            for (uint i = 0; i < 2; ++i)
            {
                this.value.Add(i, res.LoadStringW(590 + i));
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
            return true;
        }

        public override bool CanShowExport()
        {
            return false;
        }

        public override ValueWithIndex GetSettableValueAC()
        {
            return value;
        }

        public override ValueWithIndex GetSettableValueDC()
        {
            return value;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class GlobalLowBatteryActionItem : ValueWithIndexItem, IDisposable
    {
        /// <summary>
        /// Equals uint.MaxValue, the largest value a uint can hold.
        /// </summary>
        public const uint MAX_BATTERY_SETTING_VALUE = 0xFFFFFFFF;

        private Resource res;
        private bool isCapable = false;
        /// <summary>
        /// No constructor fills this list, so it starts empty, and both GetSettableValueAC and
        /// GetSettableValueDC return that same instance.
        /// </summary>
        private ValueWithIndex value = new ValueWithIndex();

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
            return true;
        }

        public override bool CanShowExport()
        {
            return false;
        }

        public override ValueWithIndex GetSettableValueAC()
        {
            return value;
        }

        public override ValueWithIndex GetSettableValueDC()
        {
            return value;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class WakeOnGrabItem : SettingItem, IDisposable
    {
        private bool isCapable = false;
        private bool isChecked = false;
        private bool isRemoval = false;
        private bool isTabletMode = false;

        /// <summary>
        /// Stored flag only; IsCapable does not read it.
        /// </summary>
        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }

        public override bool IsCapable()
        {
            return isCapable;
        }

        public override bool CanAccess()
        {
            return true;
        }

        public override bool CanShowExport()
        {
            return false;
        }

        protected virtual void Dispose(bool disposing)
        {
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
