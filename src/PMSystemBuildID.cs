namespace Evritra.PowerManager.PWMUICtl
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds no state. Dispose only suppresses finalization, so it can be called more than once.
    /// </summary>
    public class PMSystemBuildID : IDisposable
    {
        public PMSystemBuildID()
        {
        }

        private void DestroyInstance()
        {
        }

        private void FinalizeInstance()
        {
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
