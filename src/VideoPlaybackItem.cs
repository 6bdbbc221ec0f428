using System;

namespace Evritra.PowerManager.PWMUICtl
{
	/// <summary>
	/// Holds a checked flag for video playback. Apply sends that flag to the native side, but only
	/// when the item is capable.
	/// </summary>
	public class VideoPlaybackItem : SettingItem, IDisposable
	{
		private bool isCapable;
		private bool isChecked;
		internal unsafe void Apply()
		{
			// When the item is not capable, the method returns without any native call, so the
			// checked state is kept only in this object.
			if (!this.isCapable)
			{
				return;
			}
			// The flag is passed as 1 for checked and 0 for unchecked. Changing IsChecked has no
			// effect until Apply is called.
			Module1.ApplyVideoPlayback(Module1.theVideoPlayback(), this.isChecked ? 1u : 0u);
		}
		public bool IsChecked
		{
			get
			{
				return this.isChecked;
			}
			set
			{
				this.isChecked = value;
			}
		}
		public override bool IsCapable()
		{
			return this.isCapable;
		}
		public override bool CanAccess()
		{
			return true;
		}
		public override bool CanShowExport()
		{
			return false;
		}
		protected virtual void Dispose(bool disposing)
		{
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
