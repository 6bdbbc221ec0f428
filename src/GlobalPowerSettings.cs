/*
 * Keeps the global power settings. GlobalEvents.Refresh reads the lid-close action as a number and
 * casts it to POWER_ACTION, PowerManagementOptions owns a single BeepPowerCtlItem, and the
 * informer's Refresh reloads both of them.
 */
namespace Evritra.PowerManager.PWMUICtl
{
    public partial class GlobalPowerSettingInformer
    {
        /// <summary>
        /// Loads the beep control's state and the lid-close action.
        /// </summary>
        internal void Refresh()
        {
            myPowerManagementOptions.BeepPowerCtl.Refresh();
            myGlobalEvents.Refresh();
        }
    }

    /// <summary>
    /// Members are numbered from 0 in the order declared, so a read of 2 becomes
    /// POWER_ACTION_SLEEP.
    /// </summary>
    public enum POWER_ACTION
    {
        POWER_ACTION_NONE,
        POWER_ACTION_DOZE,
        POWER_ACTION_SLEEP,
        POWER_ACTION_HIBERNATE,
        POWER_ACTION_SHUTDOWN
    }

    public class PowerManagementOptions
    {
        /// <summary>
        /// Created once for each PowerManagementOptions, so BeepPowerCtl always returns this same
        /// instance.
        /// </summary>
        private BeepPowerCtlItem beepPowerCtl = new BeepPowerCtlItem();

        public BeepPowerCtlItem BeepPowerCtl
        {
            get { return beepPowerCtl; }
        }
    }

    public class GlobalEvents
    {
        private POWER_ACTION valueOfLidClose;

        internal void Refresh()
        {
            // The cast does not check the range, so a number outside 0-4 is kept as an unnamed
            // POWER_ACTION value.
            valueOfLidClose = (POWER_ACTION)WindowsPowerSettings.LidCloseAction();
        }

        public POWER_ACTION ValueOfLidClose
        {
            get { return valueOfLidClose; }
        }
    }

    public class GlobalAlarms
    {
    }

    public class AdvancedOptions
    {
    }
}
