namespace Evritra.PowerManager.PWMUICtl
{
    /// <summary>
    /// Base of every setting item: whether this machine supports it, whether it may be accessed,
    /// and whether it may be shown in an export.
    /// </summary>
    public abstract class SettingItem
    {
        public abstract bool IsCapable();

        public virtual bool CanAccess()
        {
            return true;
        }

        public abstract bool CanShowExport();
    }

    public abstract class ValueWithIndexItem : SettingItem
    {
        /// <summary>
        /// AC and DC each get their own indexed value, one for mains power and one for battery.
        /// </summary>
        public abstract ValueWithIndex GetSettableValueAC();
        public abstract ValueWithIndex GetSettableValueDC();
    }

    public abstract class ValueWithRangeItem : SettingItem
    {
        /// <summary>
        /// A single ranged value, with no AC/DC split.
        /// </summary>
        public abstract ValueWithRange GetSettableValue();
    }
}
