/*
 * Event data holding one scanned image and a Cancel flag that handlers may set for the raising
 * code to read.
 */
namespace Drarivan.TwainProSdk
{
	using System;

	public class ScannedEventArgs : EventArgs {

		private bool cancel;

		private ScannedImage scannedImage;

		private int pendingTransfers;

		public bool Cancel
		{
			get
			{
				return this.cancel;
			} 
			set
			{
				this.cancel = value;
			}
		}

		public int PendingTransfers
		{
			get
			{
				return this.pendingTransfers;
			}
		}

		/// <summary>
		/// Only code inside the assembly sets this count; handlers can read it but not change it.
		/// </summary>
		internal void SetPendingTransfers(int newVal){
			this.pendingTransfers = newVal;
		}

		public ScannedImage ScannedImage
		{
			get
			{
				return this.scannedImage;
			}
			set
			{
				this.scannedImage = value;
			}			
		}
	}
}
