/*
 * Names two Intel CPU architecture groups plus Unknown, which take the values 0, 1 and 2 in
 * declaration order.
 */
using System.Runtime.InteropServices;

namespace Evritra.PowerManager.PWMUICtl
{
    /// <summary>
    /// Architecture definition
    /// </summary>
    public enum IntelCpuArchitecture
    {
        WestmereOrEarlier,
        SandyBridge,
        Unknown
    }
}
