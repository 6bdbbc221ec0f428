/*
 * Answers two capability questions from global power-management state. Each returns true whenever
 * PWMUICtlDll.g_bNLSSimMode is nonzero and otherwise queries theIPMInfo or thePMInfo.
 */
using System;

namespace Evritra.PowerManager.PWMUICtl
{
	public class JumpListCtl: IDisposable
	{
		public bool IsCapableBatteryStretch()
		{
			unsafe
			{
				// When the simulation flag is nonzero, the power info is never queried. Otherwise
				// the result is true only on DC power with at least one of the ILS, MFS, VPS or
				// VPSMinus4 bits set in the add-in process set. On AC power it is false whatever
				// the bits.
				return (PWMUICtlDll.g_bNLSSimMode != 0) || (PWMUICtlDll.theIPMInfo()->getPowerSource() == POWER_SOURCE.PSI_DC && ((PWMUICtlDll.theIPMInfo()->getAddInProcessSet() & ADD_IN_PROCESS.ADD_IN_PROCESS_ILS) > 0 || (PWMUICtlDll.theIPMInfo()->getAddInProcessSet() & ADD_IN_PROCESS.ADD_IN_PROCESS_MFS) > 0 || (PWMUICtlDll.theIPMInfo()->getAddInProcessSet() & ADD_IN_PROCESS.ADD_IN_PROCESS_VPS) > 0 || (PWMUICtlDll.theIPMInfo()->getAddInProcessSet() & ADD_IN_PROCESS.ADD_IN_PROCESS_VPSMinus4) > 0));
			}
		}

		public bool IsCapableReplaceBattery()
		{
			unsafe
			{
				// Outside simulation, the AC2DC state getter must return exactly 1.
				return (PWMUICtlDll.g_bNLSSimMode != 0) || (PWMUICtlDll.thePMInfoGetAC2DCState(PWMUICtlDll.thePMInfo()) == 1);
			}
		}

		protected virtual void Dispose(bool bDisposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
