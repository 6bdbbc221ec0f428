namespace Evritra.PowerManager.PWMUICtl
{
    /// <summary>
    /// Which battery information to get
    /// </summary>
    public enum BatteryNo
    {
        /// <summary>
        /// Members number 0, 1, 2 in this order; keep the order if the numbers are passed on.
        /// </summary>
        total,//Get total battery
        main,//Get Main battery information
        second//Get Second battery information
    }
}
