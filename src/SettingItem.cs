namespace Evritra.PowerManager.PWMUICtl
{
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
