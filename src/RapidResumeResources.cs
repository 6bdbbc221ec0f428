namespace Evritra.PowerManager.PWMUICtl
{
    public partial class RapidResume
    {
        public RapidResume()
        {
            res = new Resource();
        }

        private void ReleaseManagedResources()
        {
            res = null;
        }

        /// <summary>
        /// Nothing creates the native events, so there is nothing to free.
        /// </summary>
        private void ReleaseUnmanagedResources()
        {
            unsafe
            {
                m_pRapidResumeConfigChangeEvent = null;
                m_pRapidResumeDisabledEvent = null;
            }
        }
    }
}
