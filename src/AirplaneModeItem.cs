namespace Evritra.PowerManager.PWMUICtl
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Check-box item. IsChecked only stores the UI state; this class never applies it to the
    /// system.
    /// </summary>
    public class AirplaneModeItem : SettingItem, IDisposable
    {
        private bool isCapable;
        private bool isChecked;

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

        /// <summary>
        /// Excluded from export, unlike the list-based AirplaneModePlanItem.
        /// </summary>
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
