/*
 * Creates the native Intel turbo-boost and NVIDIA Optimus objects on construction, reads the
 * pure-discrete GPU check once, and deletes both objects in Dispose.
 */
namespace Evritra.PowerManager.PWMUICtl
{
    /// <summary>
    /// Obtains the native GPU objects that every method of GpuInformer dereferences, and frees them.
    /// </summary>
    public partial class GpuInformer
    {
        public GpuInformer()
        {
            unsafe
            {
                this.m_pTurboBoost = PWVistaGpu.NewCIntelTurboBoost();
                this.m_pNvidiaOptimus = PWVistaGpu.NewCNVIDIAOptimus();
            }
            // The native check returns an int, and any nonzero value counts as pure discrete; it
            // is read only here.
            this.isPureDiscrete = PWVistaGpu.IsPureDiscrete() != 0;
        }

        protected virtual void Dispose(bool disposing)
        {
            unsafe
            {
                PWVistaGpu.DeleteCIntelTurboBoost(this.m_pTurboBoost);
                PWVistaGpu.DeleteCNVIDIAOptimus(this.m_pNvidiaOptimus);
                // Nulling after deletion leaves neither field holding a freed native address.
                this.m_pTurboBoost = null;
                this.m_pNvidiaOptimus = null;
            }
        }
    }
}
