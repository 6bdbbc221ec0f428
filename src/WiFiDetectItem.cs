namespace Evritra.PowerManager.PWMUICtl
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Check-box item with a capability flag and a check state. Neither is synced with the system
    /// in this class, and the item is left out of export.
    /// </summary>
    public class WiFiDetectItem : SettingItem, IDisposable
    {
        private bool isCapable;
        private bool isChecked;

        private void DestroyInstance()
        {
        }

        private void FinalizeInstance()
        {
        }

        public bool IsChecked
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                return this.isChecked;
            }
            [param: MarshalAs(UnmanagedType.U1)] set
            {
                this.isChecked = value;
            }
        }

        /// <summary>
        /// Returns false until isCapable is assigned.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsCapable()
        {
            return this.isCapable;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool CanAccess()
        {
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool CanShowExport()
        {
            return false;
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
