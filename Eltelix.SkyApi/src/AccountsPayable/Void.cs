/*
 * Models a JSON object with no properties, so it has nothing to read.
 */
using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class Void
    {
    }
}
