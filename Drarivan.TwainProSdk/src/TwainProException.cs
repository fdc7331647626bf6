namespace Drarivan.TwainProSdk
{
	using System;
	using System.Runtime.Serialization;

	///	<summary>
	///	Base Exception Class.
	///	</summary>
	[Serializable()]
	public class TwainProException : System.ApplicationException
	{
	
		///	<summary>
		///	The TwainProException error number.
		///	</summary>
		private int errorNumber;
	
		///	<summary>
		///	Default TwainProException constructor.
		///	</summary>
		public TwainProException() 
		{
		}

		///	<summary>
		///	Initializing TwainProException constructor with the
		///	specified error number and message.
		///	</summary>
		public TwainProException(int number, string message) : base(message) 
		{
			this.errorNumber = number;
		}

		///	<summary>
		///	Initializes a TwainProException with a specified error number.
		///	</summary>
		public TwainProException(int number) 
		{
			this.errorNumber = number;
		}

		///	<summary>
		///	Initializing TwainProException constructor with the 
		///	specified error message.
		///	</summary>
		public TwainProException(string message) : base(message) 
		{
		}
		
		///	<summary>
		///	Initializing TwainProException constructor with the
		///	specified error message and a reference to the inner
		///	exception that is the cause of this exception.
		///	</summary>
		public TwainProException(string message, Exception inner) : base(message,inner) 
		{
		}

		public int ErrorNumber
		{
			get
			{
				return this.errorNumber;
			}
		}

		/// <param name="info">
		/// </param>
		/// <param name="context">
		/// </param>
		protected TwainProException(SerializationInfo info, StreamingContext context) : base (info, context)  
		{
			foreach (SerializationEntry entry in info)
			{
				if (entry.Name == "ErrorNumber")
				{
					this.errorNumber = (int)entry.Value;
				}
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("ErrorNumber", this.errorNumber);
		}
	}	
}
