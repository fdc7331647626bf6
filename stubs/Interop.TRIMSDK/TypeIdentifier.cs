// Part of the stand-in for Interop.TRIMSDK: takes the place of the NoPIA marker on 052's embedded copy of
// the SDK's types, which are declared here as this assembly's own types (a type that carries the real
// marker is taken for an embedded copy of a type in another interop assembly, and its users cannot see it).
using System;

namespace TRIMSDK
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Delegate, Inherited = false)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute() { }
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }
}
