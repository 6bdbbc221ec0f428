// Stand-in for the hardware controller: each feature's support comes from the machine setting of
// the same name in the simulated machine (stubs/SimulatedMachine.cs).
using Evritra.Simulation;

namespace Evritra.Controller
{
    public static class ADBC { public static bool IsCapable() { return SimulatedMachine.Get("ADBC") != 0; } }
    public static class PCIExpress { public static bool IsCapable() { return SimulatedMachine.Get("PCIExpress") != 0; } }
    public static class LowBattery { public static bool IsCapable() { return SimulatedMachine.Get("LowBattery") != 0; } }
    public static class SearchOff { public static bool IsCapable() { return SimulatedMachine.Get("SearchOff") != 0; } }
    public static class SameMedia { public static bool IsCapable() { return SimulatedMachine.Get("SameMedia") != 0; } }
    public static class UsbSuspend { public static bool IsCapable() { return SimulatedMachine.Get("UsbSuspend") != 0; } }
    public static class WirelessAdapter { public static bool IsCapable() { return SimulatedMachine.Get("WirelessAdapter") != 0; } }
    public static class Hibernate { public static bool IsCapable() { return SimulatedMachine.Get("Hibernate") != 0; } }
    public static class HybridSleep { public static bool IsCapable() { return SimulatedMachine.Get("HybridSleep") != 0; } }
    public static class LidClose { public static bool IsCapable() { return SimulatedMachine.Get("LidClose") != 0; } }
    public static class Brightness { public static bool IsCapable() { return SimulatedMachine.Get("Brightness") != 0; } }
    public static class LowerRefreshRate { public static bool IsCapable() { return SimulatedMachine.Get("LowerRefreshRate") != 0; } }
    public static class PowerButton { public static bool IsCapable() { return SimulatedMachine.Get("PowerButton") != 0; } }
    public static class StartMenu { public static bool IsCapable() { return SimulatedMachine.Get("StartMenu") != 0; } }
    public static class SuspendExtend { public static bool IsCapable() { return SimulatedMachine.Get("SuspendExtend") != 0; } }
    public static class Display { public static bool IsCapable() { return SimulatedMachine.Get("Display") != 0; } }

    public static class OSVersion
    {
        public enum OsVersion { theUnknown, theXP, theVista, theWin7, theWin8, theWin10 }

        /// <summary>
        /// The machine setting OSVersion, a number of OsVersion.
        /// </summary>
        public static OsVersion theOSVersion()
        {
            return (OsVersion)SimulatedMachine.Get("OSVersion");
        }
    }
}

namespace Evritra.Controller.Power
{
    using Evritra.Simulation;

    public static class HardDisk { public static bool IsCapable() { return SimulatedMachine.Get("HardDisk") != 0; } }
}

namespace EvritraHook
{
    using Evritra.Simulation;

    public static class FnF4 { public static bool IsCapable() { return SimulatedMachine.Get("FnF4") != 0; } }
}

namespace Access
{
    using Evritra.Simulation;

    public static class GpuSwitch { public static bool IsCapable() { return SimulatedMachine.Get("GpuSwitch") != 0; } }
}

namespace access
{
    using Evritra.Simulation;

    public static class PasswordChecker
    {
        public static bool IsCapable() { return SimulatedMachine.Get("PasswordChecker") != 0; }

        public static int GetPasswordState() { return SimulatedMachine.Get("PasswordState"); }
    }
}
