/*
 * Event data holding one ScannedImageData and a Cancel flag that handlers may set for the raising
 * code to read.
 */
namespace Drarivan.TwainProSdk
{
	using System;

	public class ScanningEventArgs : EventArgs {

		private bool cancel;

		private ScannedImageData scannedImageData;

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
		/// This internal setter keeps PendingTransfers read-only for event handlers outside the
		/// assembly.
		/// </summary>
		internal void SetPendingTransfers(int newVal)
		{
			this.pendingTransfers = newVal;
		}

		public ScannedImageData ScannedImageData
		{
			get
			{
				return this.scannedImageData;
			}
			set
			{
				this.scannedImageData = value;
			}			
		}
	}
}
