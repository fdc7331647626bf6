/*
 * Thin extension wrappers that forward constructor and method lookups to the reflection calls on
 * Type, matching by exact parameter types.
 */
using System;
using System.Reflection;

#pragma warning disable 1591
namespace PriraTor.IntegrationServices.Logging.LogProviders
{
    /// <commentsfrom cref="System.Reflection.TypeExtensions" />
    internal static class TypeExtensions
    {
        /// <commentsfrom cref="System.Reflection.TypeExtensions.GetConstructor(Type, Type[])" />
        internal static ConstructorInfo GetConstructorPortable(this Type type, params Type[] types)
        {
            return type.GetConstructor(types);
        }

        /// <commentsfrom cref="System.Reflection.TypeExtensions.GetMethod(Type, String, Type[])" />
        internal static MethodInfo GetMethod(this Type type, string name, params Type[] types)
        {
            // The instance method Type.GetMethod wins overload resolution over this extension, so
            // this call does not recurse.
            return type.GetMethod(name, types);
        }
    }
}
#pragma warning restore 1591
