namespace Evritra.PowerManager.PWMUICtl
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class FastHibernationItem : SettingItem, IDisposable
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
        /// Clears both flags, so after a refresh Apply writes nothing until isCapable is set true
        /// again.
        /// </summary>
        internal void Refresh()
        {
            this.isCapable = false;
            this.isChecked = false;
        }

        /// <summary>
        /// Writes only when capable. The check state goes to the native side as 1 or 0.
        /// </summary>
        internal unsafe void Apply()
        {
            if (this.isCapable)
            {
                // Fetches the config object on every call instead of holding a reference to it.
                NativeModule.SetFastHibernation(NativeModule.theIFFSConfig(), this.isChecked ? 1 : 0);
            }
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
