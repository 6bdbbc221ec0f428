// Stand-in for the native half of DynamicBrightnessItem: the dynamic-brightness control of the
// display driver, over the simulated machine (stubs/SimulatedMachine.cs).
using Evritra.Simulation;

namespace Evritra.PowerManager.PWMUICtl
{
    public partial class DynamicBrightnessItem
    {
        /// <summary>
        /// The driver's machine settings: the capability, then the five session-event flags.
        /// </summary>
        private static readonly string[] controlSettings =
            { "DynamicBrightness", "DBShutdown", "DBLogoff", "DBSwitchUser", "DBScreenlock", "DBScreensaver" };

        /// <summary>
        /// The control holds the driver's values as last refreshed.
        /// </summary>
        private class DynamicBrightnessControl
        {
            public int[] values = new int[controlSettings.Length];
        }

        private static DynamicBrightnessControl control = new DynamicBrightnessControl();

        private static DynamicBrightnessControl TheDynamicBrightnessControl() { return control; }

        private void TheDynamicBrightnessControlRefresh(DynamicBrightnessControl c)
        {
            for (int i = 0; i < controlSettings.Length; i++)
            {
                c.values[i] = SimulatedMachine.Get(controlSettings[i]);
            }
        }

        private static int TheDynamicBrightnessControlGetIsCapable(DynamicBrightnessControl c) { return c.values[0]; }
        private static int TheDynamicBrightnessControlGetIsEnabledShutdown(DynamicBrightnessControl c) { return c.values[1]; }
        private static int TheDynamicBrightnessControlGetIsEnabledLogoff(DynamicBrightnessControl c) { return c.values[2]; }
        private static int TheDynamicBrightnessControlGetIsEnabledSwitchUser(DynamicBrightnessControl c) { return c.values[3]; }
        private static int TheDynamicBrightnessControlGetIsEnabledScreenlock(DynamicBrightnessControl c) { return c.values[4]; }
        private static int TheDynamicBrightnessControlGetIsEnabledScreensaver(DynamicBrightnessControl c) { return c.values[5]; }

        private static void DynamicBrightnessItemSetShutdownEnable(DynamicBrightnessControl c, int enable) { SetEnable(c, 1, enable); }
        private static void DynamicBrightnessItemSetLogoffEnable(DynamicBrightnessControl c, int enable) { SetEnable(c, 2, enable); }
        private static void DynamicBrightnessItemSetSwitchUserEnable(DynamicBrightnessControl c, int enable) { SetEnable(c, 3, enable); }
        private static void DynamicBrightnessItemSetScreenlockEnable(DynamicBrightnessControl c, int enable) { SetEnable(c, 4, enable); }
        private static void DynamicBrightnessItemSetScreensaverEnable(DynamicBrightnessControl c, int enable) { SetEnable(c, 5, enable); }

        private static void SetEnable(DynamicBrightnessControl c, int flag, int enable)
        {
            c.values[flag] = enable;
            SimulatedMachine.Set(controlSettings[flag], enable);
        }
    }
}
