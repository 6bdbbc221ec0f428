// Stand-in for the native GPU and performance-stretch module (PWVistaGpu) and the GPU and CPU
// drivers behind it, over the simulated machine (stubs/SimulatedMachine.cs).
using System.Runtime.InteropServices;
using Evritra.Simulation;

namespace Evritra.PowerManager.PWMUICtl
{
    public struct CNVIDIAOptimus
    {
    }

    public struct CIntelTurboBoost
    {
    }

    public struct CPerformanceStretch
    {
        public int isCapable;
    }

    public static unsafe class PWVistaGpu
    {
        public static CNVIDIAOptimus* NewCNVIDIAOptimus()
        {
            return (CNVIDIAOptimus*)Marshal.AllocHGlobal(sizeof(CNVIDIAOptimus));
        }

        public static void DeleteCNVIDIAOptimus(CNVIDIAOptimus* optimus)
        {
            Marshal.FreeHGlobal((System.IntPtr)optimus);
        }

        public static CIntelTurboBoost* NewCIntelTurboBoost()
        {
            return (CIntelTurboBoost*)Marshal.AllocHGlobal(sizeof(CIntelTurboBoost));
        }

        public static void DeleteCIntelTurboBoost(CIntelTurboBoost* turboBoost)
        {
            Marshal.FreeHGlobal((System.IntPtr)turboBoost);
        }

        /// <summary>
        /// The object's isCapable is the machine setting PerformanceStretch.
        /// </summary>
        public static CPerformanceStretch* NewCPerformanceStretch()
        {
            var stretch = (CPerformanceStretch*)Marshal.AllocHGlobal(sizeof(CPerformanceStretch));
            stretch->isCapable = SimulatedMachine.Get("PerformanceStretch");
            return stretch;
        }

        public static void DeleteCPerformanceStretch(CPerformanceStretch* stretch)
        {
            Marshal.FreeHGlobal((System.IntPtr)stretch);
        }

        /// <summary>
        /// A machine with a discrete GPU only: the machine setting PureDiscrete.
        /// </summary>
        public static int IsPureDiscrete()
        {
            return SimulatedMachine.Get("PureDiscrete");
        }

        public static int CNVIDIAOptimusGetIsCapable(CNVIDIAOptimus* optimus)
        {
            return SimulatedMachine.Get("Optimus");
        }

        public static int CNVIDIAOptimusGetIsWorking(CNVIDIAOptimus* optimus)
        {
            return SimulatedMachine.Get("NvidiaWorking");
        }

        public static int CPerformanceStretchIsIdleStateEnabled(CPerformanceStretch* stretch)
        {
            return SimulatedMachine.Get("IdleState");
        }

        public static void CPerformanceStretchEnableIdleState(CPerformanceStretch* stretch)
        {
            SimulatedMachine.Set("IdleState", 1);
        }

        public static void CPerformanceStretchDisableIdleState(CPerformanceStretch* stretch)
        {
            SimulatedMachine.Set("IdleState", 0);
        }
    }
}
