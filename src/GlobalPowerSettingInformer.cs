/*
 * Groups four option objects for global power settings and exposes each one through a read-only
 * property. The constructor creates all of them and then calls Refresh, so Refresh runs only after
 * every field is set. ShowAdvancedLidClosedDialog takes the beep state from the power-management
 * options and the lid-close action from the global events, shows the dialog, and then refreshes
 * the beep control.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
    public partial class GlobalPowerSettingInformer: IDisposable
    {
        private Resource res;
        private PowerManagementOptions myPowerManagementOptions;
        private GlobalEvents myGlobalEvents;
        private GlobalAlarms myGlobalAlarms;
        private AdvancedOptions myAdvancedOptions;
                
        public GlobalPowerSettingInformer()
        {
            res = new Resource();
            myPowerManagementOptions = new PowerManagementOptions();
            myGlobalEvents = new GlobalEvents();
            myGlobalAlarms = new GlobalAlarms();
            myAdvancedOptions = new AdvancedOptions();

            Refresh();
        }

        public void ShowAdvancedLidClosedDialog()
        {
            // Example: with the beep control checked and a lid-close action of DOZE, popup is
            // false; it is true only when the control is checked and the action is neither NONE
            // nor DOZE.
            bool bPopup = myPowerManagementOptions.BeepPowerCtl.IsChecked &&
                myGlobalEvents.ValueOfLidClose != POWER_ACTION.POWER_ACTION_NONE &&
                myGlobalEvents.ValueOfLidClose != POWER_ACTION.POWER_ACTION_DOZE;
            
            bool lidCloseBeepIsChecked = myPowerManagementOptions.BeepPowerCtl.LidCloseBeepIsChecked;

            res.ShowAdvancedLidClosedDialog(myPowerManagementOptions.BeepPowerCtl.LidCloseBeepIsCapable, bPopup, ref lidCloseBeepIsChecked);

            // The beep control is re-read once the dialog returns, so its properties reflect the
            // state after the dialog.
            myPowerManagementOptions.BeepPowerCtl.Refresh();            
        }

        public PowerManagementOptions MyPowerManagementOptions
        {
            get { return myPowerManagementOptions; }
        }

        public GlobalEvents MyGlobalEvents
        {
            get { return myGlobalEvents; }
        }

        public GlobalAlarms MyGlobalAlarms
        {
            get { return myGlobalAlarms; }
        }

        public AdvancedOptions MyAdvancedOptions
        {
            get { return myAdvancedOptions; }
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
