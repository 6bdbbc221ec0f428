/*
 * Opens the help page "PMVPG.HTM" through a PWMUICtlDll instance, which the using block disposes
 * right after the call; Dispose releases nothing.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
    public class HybridGraphics : IDisposable
    {

        public void ShowHelpFile()
        {
            using (PWMUICtlDll pWMUICtlDll = new PWMUICtlDll())
            {
                pWMUICtlDll.ShowHelpFile("PMVPG.HTM");
            }
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
