/*
 * Wraps a pooled IWebClient together with the ConnectionParams it belongs to; both are read-only
 * here, and the wrapper is disposable.
 */
using PriraTor.Connectors.DocuShare.Library.Models;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Concurrent;

namespace PriraTor.Connectors.DocuShare.Library {
  internal interface IPooledConnection : IDisposable {
    IWebClient Instance {
      get;
    }
    ConnectionParams Parameters {
      get;
    }
  }

}
