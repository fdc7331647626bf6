/*
 * Exception that carries only a message, adding nothing to the base Exception.
 */
using System;

namespace PriraTor.Connectors.RaisersEdge.Library.Lookups
{
    class SubQueryException : Exception
    {
        public SubQueryException(string message) : base(message) { }
    }
}
