/*
 * Answers whether the OS is Windows 7 and whether it is 64-bit, each by passing
 * Utilities.theOSVersion() to a Utilities check; the other members have empty bodies.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
    public class PMWin7 : IDisposable
    {
        public PMWin7()
        {
        }

        private void GetWin7Info()
        {
        }

        private void GetWin7InfoByWMIWin32_OperatingSystem()
        {
        }

        public bool Is7()
        {
            // Only a return of exactly 1 counts as true; any other int gives false.
            return Utilities.IsWindows7Version(Utilities.theOSVersion()) == 1;
        }
        public bool IsX64()
        {
            return Utilities.IsX64Version(Utilities.theOSVersion()) == 1;
        }

        #region Basic IDisposable Services
        protected virtual void Dispose(bool disposing)
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
