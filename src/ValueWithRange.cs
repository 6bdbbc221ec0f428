/*
 * Holds a uint value with its bounds. All three are set only by the constructor and can only be
 * read after that. MinuteValue adds nothing but constructors.
 */
namespace Evritra.PowerManager.PWMUICtl
{
    /// <summary>
    /// A value with the minimum and maximum it may take.
    /// </summary>
    public class ValueWithRange
    {
        private uint value;
        private uint minimum;
        private uint maximum;

        /// <summary>
        /// The three numbers are stored as given, and nothing checks that minimum ≤ value ≤
        /// maximum.
        /// </summary>
        public ValueWithRange(uint value, uint minimum, uint maximum)
        {
            this.value = value;
            this.minimum = minimum;
            this.maximum = maximum;
        }

        public uint Value
        {
            get { return value; }
        }

        public uint Minimum
        {
            get { return minimum; }
        }

        public uint Maximum
        {
            get { return maximum; }
        }
    }

    /// <summary>
    /// A ValueWithRange in minutes.
    /// </summary>
    public class MinuteValue : ValueWithRange
    {
        /// <summary>
        /// Chains to the three-argument constructor, which gives the value 0 in the range 0-0.
        /// </summary>
        public MinuteValue() : this(0, 0, 0)
        {
        }

        public MinuteValue(uint value, uint minimum, uint maximum) : base(value, minimum, maximum)
        {
        }
    }
}
