namespace Evritra.PowerManager.PWMUICtl
{
    /// <summary>
    /// Obtains the native performance-stretch object that every method dereferences, and frees it.
    /// </summary>
    public partial class PerformanceStretch
    {
        public PerformanceStretch()
        {
            unsafe
            {
                this.m_pPerformanceStretch = PWVistaGpu.NewCPerformanceStretch();
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            unsafe
            {
                PWVistaGpu.DeleteCPerformanceStretch(this.m_pPerformanceStretch);
                this.m_pPerformanceStretch = null;
            }
        }
    }
}
