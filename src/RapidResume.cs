/*
 * Opens the Rapid Resume settings dialog through the res Resource and disposes by following
 * exactly one of two release paths, chosen by the disposing flag.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
    public partial class RapidResume : IDisposable
    {
        private Resource res;

        public void ShowSettingDialog(bool showAll)
        {
            res.ShowRapidResumeDialog(showAll);
        }

        private unsafe CEvent* m_pRapidResumeConfigChangeEvent;
        private unsafe CEvent* m_pRapidResumeDisabledEvent;

        protected virtual void Dispose(bool disposing)
        {
            // Dispose() passes true, so only ReleaseManagedResources runs there; the unmanaged
            // path runs only when a caller passes false.
            if (disposing)
            {
                ReleaseManagedResources();
            }
            else
            {
                ReleaseUnmanagedResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
