/*
 * Wraps a native CPerformanceStretch through the m_pPerformanceStretch pointer. Capability is read
 * straight from its isCapable field, while the idle-state query, enable and disable go through
 * PWVistaGpu calls. The pointer must be valid before any of these methods runs.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
    public partial class PerformanceStretch : IDisposable
    {
        private unsafe CPerformanceStretch* m_pPerformanceStretch; 

        public bool IsCapable()
        {
            unsafe
            {
                // Any nonzero value in the native field counts as capable.
                return m_pPerformanceStretch->isCapable != 0;
            }
        }

        public bool IsEnabled()
        {
            unsafe
            {
                return PWVistaGpu.CPerformanceStretchIsIdleStateEnabled(m_pPerformanceStretch) != 0;
            }
        }

        public void Enable()
        {
            unsafe
            {
                PWVistaGpu.CPerformanceStretchEnableIdleState(m_pPerformanceStretch);
            }
        }

        public void Disable()
        {
            unsafe
            {
                PWVistaGpu.CPerformanceStretchDisableIdleState(m_pPerformanceStretch);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
