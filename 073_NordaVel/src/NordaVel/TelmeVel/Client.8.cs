using System.Net.Sockets;

using PriraTor.Plugins.Common;

using LicenceClient;

using RemotingFramework;

namespace NordaVel.TelmeVel
{
  internal partial class Client
  {
  }
}
