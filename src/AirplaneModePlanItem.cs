namespace Evritra.PowerManager.PWMUICtl
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Two-entry on/off list. The AC and DC getters return the same ValueWithIndex instance, so a
    /// change made through one shows in the other.
    /// </summary>
    public class AirplaneModePlanItem : ValueWithIndexItem, IDisposable
    {
        public const uint DISABLED = 0;
        public const uint ENABLED = 1;
        private Resource res;
        private bool isCapable;
        private ValueWithIndex value;

        public AirplaneModePlanItem()
        {
            this.value = new ValueWithIndex();
            this.CreateValue();
        }

        private void DestroyInstance()
        {
        }

        private void FinalizeInstance()
        {
        }

        /// <summary>
        /// Indices follow DISABLED and ENABLED. Captions are left empty here.
        /// </summary>
        private void CreateValue()
        {
            this.value.Add(DISABLED, "");
            this.value.Add(ENABLED, "");
        }

        private ValueWithIndex GetSettableValue()
        {
            return this.value;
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
            return true;
        }

        public override ValueWithIndex GetSettableValueAC()
        {
            return this.value;
        }

        public override ValueWithIndex GetSettableValueDC()
        {
            return this.value;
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
