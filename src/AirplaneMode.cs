namespace Evritra.PowerManager.PWMUICtl
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Exposes only a capability flag, returned as a one-byte bool for native callers.
    /// </summary>
    public class AirplaneMode : IDisposable
    {
        private Resource res;
        private bool isCapable;

        private void DestroyInstance()
        {
        }

        private void FinalizeInstance()
        {
        }

        /// <summary>
        /// Returns false until isCapable is assigned, since bool fields default to false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsCapable()
        {
            return isCapable;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
