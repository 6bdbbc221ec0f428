namespace Evritra.PowerManager.PWMUICtl
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class CoolQuietModeItem : SettingItem, IDisposable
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
        /// In simulation mode (g_bNLSSimMode nonzero) the item reports capable without touching
        /// native state, and isChecked keeps its previous value.
        /// </summary>
        internal unsafe void Refresh()
        {
            if (NativeModule.g_bNLSSimMode != 0)
            {
                this.isCapable = true;
            }
            else
            {
                // The native refresh must run first so the fields read below are current.
                NativeModule.RefreshCoolQuietMode(NativeModule.theCoolQuietMode());
                // Reads ints at byte offsets 0x10 and 0x18 of the native object. Any nonzero value
                // counts as true.
                this.isCapable = *((int*) (((byte*) NativeModule.theCoolQuietMode()) + 0x10)) != 0;
                this.isChecked = *((int*) (((byte*) NativeModule.theCoolQuietMode()) + 0x18)) != 0;
            }
        }

        /// <summary>
        /// Skips the native call when not capable. A checked item is sent as 1 and an unchecked one
        /// as 0.
        /// </summary>
        internal unsafe void Apply()
        {
            if (this.isCapable)
            {
                NativeModule.SetCoolQuietMode(NativeModule.theCoolQuietMode(), this.isChecked ? 1 : 0);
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
