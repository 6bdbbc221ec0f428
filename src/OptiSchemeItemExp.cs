namespace Evritra.PowerManager.PWMUICtl
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Offers the same scheme list for AC and DC power. Each list maps a scheme number to a caption
    /// loaded from string resources.
    /// </summary>
    public class OptiSchemeItemExp : ValueWithIndexItem, IDisposable
    {
        private Resource res;
        private bool isCapable;
        private ValueWithIndex valueOptiSchemeAC;
        private ValueWithIndex valueOptiSchemeDC;

        private void DestroyInstance()
        {
        }

        private void FinalizeInstance()
        {
        }

        /// <summary>
        /// Indices 1 to 4 get captions 351 to 354, then index 100 gets caption 350. These indices
        /// match SettableValue, so the list and the enum must change together.
        /// </summary>
        private void CreateValueOptiSchemeAC()
        {
            uint index = 1;
            uint count = 4;
            do
            {
                this.valueOptiSchemeAC.Add(index, this.res.LoadStringW(index + 350));
                index++;
                count--;
            }
            while (count > 0);
            this.valueOptiSchemeAC.Add((uint)SettableValue.AdvancedAtm, this.res.LoadStringW(350));
        }

        /// <summary>
        /// Must stay identical to CreateValueOptiSchemeAC so that AC and DC offer the same choices.
        /// </summary>
        private void CreateValueOptiSchemeDC()
        {
            uint index = 1;
            uint count = 4;
            do
            {
                this.valueOptiSchemeDC.Add(index, this.res.LoadStringW(index + 350));
                index++;
                count--;
            }
            while (count > 0);
            this.valueOptiSchemeDC.Add((uint)SettableValue.AdvancedAtm, this.res.LoadStringW(350));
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
            return this.valueOptiSchemeAC;
        }

        public override ValueWithIndex GetSettableValueDC()
        {
            return this.valueOptiSchemeDC;
        }

        /// <summary>
        /// Any nonzero native result counts as capable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool AdvancedATMIsCapable()
        {
            return NativeModule.IsAdvancedAtmCapable() != 0;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Values are the indices stored in the scheme lists, not ordinal positions. 100 sits apart
        /// from the 1 to 4 range.
        /// </summary>
        public enum SettableValue
        {
            Undefined = 0,
            AdvancedAtm = 100,
            MinimizeTemperature = 4,
            MinimizeFanSpeed = 3,
            BallanceAllParam = 2,
            MaximizePerformance = 1
        }
    }
}
