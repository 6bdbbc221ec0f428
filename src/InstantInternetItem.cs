namespace Evritra.PowerManager.PWMUICtl
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Check-box item holding a capability flag and a check state. Nothing here reads them from or
    /// writes them to the system, and the item is excluded from export.
    /// </summary>
    public class InstantInternetItem : SettingItem, IDisposable
    {
        private bool isCapable;
        private bool isChecked;

        private void DestroyInstance()
        {
        }

        private void FinalizeInstance()
        {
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
