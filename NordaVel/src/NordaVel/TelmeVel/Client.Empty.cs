using System.Net.Sockets;

using PriraTor.Plugins.Common;

namespace NordaVel.TelmeVel
{
  internal partial class Client
  {
  }
}
