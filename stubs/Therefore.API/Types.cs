// Stand-in for the Therefore client COM API's index-data interface (type library
// 37687F89-8603-4E42-A5F4-4FBAB011D5F3, TheAPI.dll), which the plug-in's embedded interop copy
// (098's Therefore.API.cs, compiled here with ITheServer and the enums) does not declare.
namespace Therefore.API
{
    /// <summary>The index data of a document (the interface the plug-in casts to).</summary>
    public interface ITheIndexData
    {
        int DocNo { get; }
    }
}

namespace Therefore.API
{
    using System;

    /// <summary>
    /// Takes the place of the NoPIA marker on the embedded copy's types, which are declared here as this
    /// assembly's own types (a type that carries the real marker is taken for an embedded copy of a type
    /// in another interop assembly, and its users cannot see it).
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Delegate, Inherited = false)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute() { }
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }
}
