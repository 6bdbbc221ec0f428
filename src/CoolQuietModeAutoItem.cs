namespace Evritra.PowerManager.PWMUICtl
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class CoolQuietModeAutoItem : SettingItem, IDisposable
    {
        private bool isCapable;
        private bool isChecked;
        private bool isGrayout;

        private void DestroyInstance()
        {
        }

        private void FinalizeInstance()
        {
        }

        /// <summary>
        /// As in CoolQuietModeItem, simulation mode sets only isCapable. isChecked and isGrayout
        /// keep their previous values.
        /// </summary>
        internal unsafe void Refresh()
        {
            if (NativeModule.g_bNLSSimMode != 0)
            {
                this.isCapable = true;
            }
            else
            {
                // Shares the native object with CoolQuietModeItem but reads offsets 0x14 and 0x1c
                // here, against 0x10 and 0x18 there.
                NativeModule.RefreshCoolQuietModeAuto(NativeModule.theCoolQuietMode());
                this.isCapable = *((int*) (((byte*) NativeModule.theCoolQuietMode()) + 0x14)) != 0;
                this.isChecked = *((int*) (((byte*) NativeModule.theCoolQuietMode()) + 0x1c)) != 0;
                // The test is inverted: the item is grayed out when the int at offset 8 is zero.
                this.isGrayout = *((int*) (((byte*) NativeModule.theCoolQuietMode()) + 8)) == 0;
            }
        }

        /// <summary>
        /// Writes only when capable, sending 1 for checked and 0 otherwise.
        /// </summary>
        internal unsafe void Apply()
        {
            if (this.isCapable)
            {
                NativeModule.SetCoolQuietModeAuto(NativeModule.theCoolQuietMode(), this.isChecked ? 1 : 0);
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

        /// <summary>
        /// Read-only here; only Refresh sets it.
        /// </summary>
        public bool IsGrayout
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                return this.isGrayout;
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
