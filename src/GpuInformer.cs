/*
 * Reports GPU state. IsPureDiscrete returns a stored flag, while the NVIDIA queries call into
 * PWVistaGpu through the m_pNvidiaOptimus pointer, which must be valid whenever they run.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
    public partial class GpuInformer : IDisposable
    {
        private bool isPureDiscrete = false;

        private unsafe CIntelTurboBoost* m_pTurboBoost;
        private unsafe CNVIDIAOptimus* m_pNvidiaOptimus;

        public bool IsPureDiscrete()
        {
            return this.isPureDiscrete;
        }

        public bool IsOptimus()
        {
            unsafe
            {
                return PWVistaGpu.CNVIDIAOptimusGetIsCapable(this.m_pNvidiaOptimus) != 0;
            }
        }

        public bool IsWorkingNVIDIA()
        {
            unsafe
            {
                // When the capability getter returns 0, this returns false without ever asking for
                // the working state.
                if (PWVistaGpu.CNVIDIAOptimusGetIsCapable(this.m_pNvidiaOptimus) == 0)
                {
                    return false;
                }
                return PWVistaGpu.CNVIDIAOptimusGetIsWorking(this.m_pNvidiaOptimus) != 0;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
