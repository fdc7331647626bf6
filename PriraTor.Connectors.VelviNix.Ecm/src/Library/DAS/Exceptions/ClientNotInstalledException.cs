using System;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.DAS.Exceptions
{
	/// <summary>
	/// The DAS client (LUILib) could not be created on this computer.
	/// </summary>
	public class ClientNotInstalledException : Exception
	{
		public ClientNotInstalledException(Exception inner_exception)
			: base("The VelviNix ECM DAS client is not installed: " + inner_exception.Message, inner_exception)
		{
		}
	}
}
