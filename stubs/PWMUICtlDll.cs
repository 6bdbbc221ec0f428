// Stand-in for the native power-management DLL and its OS utilities: the power-management driver,
// the OS queries and the Windows help viewer, over the simulated machine (stubs/SimulatedMachine.cs).
using System;
using System.Runtime.InteropServices;
using Evritra.Controller;
using Evritra.Simulation;

namespace Evritra.PowerManager.PWMUICtl
{
    public enum POWER_SOURCE { PSI_AC, PSI_DC }

    [Flags]
    public enum ADD_IN_PROCESS
    {
        ADD_IN_PROCESS_ILS = 1,
        ADD_IN_PROCESS_MFS = 2,
        ADD_IN_PROCESS_VPS = 4,
        ADD_IN_PROCESS_VPSMinus4 = 8
    }

    /// <summary>
    /// The driver's power information: the machine settings PowerSource and AddInProcess.
    /// </summary>
    public struct IPMInfo
    {
        public POWER_SOURCE getPowerSource()
        {
            return (POWER_SOURCE)SimulatedMachine.Get("PowerSource");
        }

        public ADD_IN_PROCESS getAddInProcessSet()
        {
            return (ADD_IN_PROCESS)SimulatedMachine.Get("AddInProcess");
        }
    }

    public struct PMInfo
    {
    }

    public unsafe class PWMUICtlDll : IDisposable
    {
        private static IPMInfo* ipmInfo = (IPMInfo*)Marshal.AllocHGlobal(sizeof(IPMInfo));
        private static PMInfo* pmInfo = (PMInfo*)Marshal.AllocHGlobal(sizeof(PMInfo));

        /// <summary>
        /// The simulation-mode flag: the machine setting SimMode.
        /// </summary>
        public static int g_bNLSSimMode
        {
            get { return SimulatedMachine.Get("SimMode"); }
        }

        public static IPMInfo* theIPMInfo()
        {
            return ipmInfo;
        }

        public static PMInfo* thePMInfo()
        {
            return pmInfo;
        }

        public static int thePMInfoGetAC2DCState(PMInfo* info)
        {
            return SimulatedMachine.Get("AC2DCState");
        }

        /// <summary>
        /// The help viewer's stand-in writes the topic it was asked to open to standard output.
        /// </summary>
        public void ShowHelpFile(string topic)
        {
            Console.WriteLine("Help viewer: " + topic);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The OS checks, built on the controller's OSVersion and the machine setting X64; 1 means yes.
    /// </summary>
    public static class Utilities
    {
        public static OSVersion.OsVersion theOSVersion()
        {
            return OSVersion.theOSVersion();
        }

        public static int IsWindows7Version(OSVersion.OsVersion version)
        {
            return version == OSVersion.OsVersion.theWin7 ? 1 : 0;
        }

        public static int IsX64Version(OSVersion.OsVersion version)
        {
            return SimulatedMachine.Get("X64") != 0 ? 1 : 0;
        }
    }
}
