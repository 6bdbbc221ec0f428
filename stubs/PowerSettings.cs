// Stand-in for the machine's beep control, the Windows lid-close action, the Rapid Resume driver
// and the native events of RapidResume, over the simulated machine (stubs/SimulatedMachine.cs).
using Evritra.Simulation;

namespace Evritra.PowerManager.PWMUICtl
{
    public static class BeepControl
    {
        public static bool IsCapable() { return SimulatedMachine.Get("PowerBeep") != 0; }
        public static bool IsOn() { return SimulatedMachine.Get("PowerBeepOn") != 0; }
        public static bool IsEnabled() { return SimulatedMachine.Get("PowerBeepEnabled") != 0; }
        public static bool LidCloseBeepIsCapable() { return SimulatedMachine.Get("LidCloseBeep") != 0; }
        public static bool LidCloseBeepIsOn() { return SimulatedMachine.Get("LidCloseBeepOn") != 0; }
        public static void SetLidCloseBeep(bool on) { SimulatedMachine.Set("LidCloseBeepOn", on ? 1 : 0); }
    }

    public static class WindowsPowerSettings
    {
        /// <summary>
        /// The action on closing the lid, a number of POWER_ACTION.
        /// </summary>
        public static int LidCloseAction() { return SimulatedMachine.Get("LidCloseAction"); }
    }

    public static class RapidResumeControl
    {
        public static bool IsCapable() { return SimulatedMachine.Get("RapidResume") != 0; }
        public static bool IsOn() { return SimulatedMachine.Get("RapidResumeOn") != 0; }
        public static void SetOn(bool on) { SimulatedMachine.Set("RapidResumeOn", on ? 1 : 0); }
    }

    /// <summary>
    /// A native event; nothing signals or waits on one.
    /// </summary>
    public struct CEvent
    {
    }
}
