namespace Evritra.PowerManager.PWMUICtl
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Check-box item with a separate enabled state. Callers can change the check state but cannot
    /// change whether the item is enabled.
    /// </summary>
    public class IntelligentSleepStateCtlItem : SettingItem, IDisposable
    {
        private Resource res;
        private bool isCapable;
        private bool isChecked;
        private bool isEnabled;

        private void DestroyInstance()
        {
        }

        private void FinalizeInstance()
        {
        }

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

        /// <summary>
        /// Has no setter, so the value can change only from within this class.
        /// </summary>
        public bool IsEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                return this.isEnabled;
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
