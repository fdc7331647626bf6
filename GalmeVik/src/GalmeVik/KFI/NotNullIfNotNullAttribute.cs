namespace System.Diagnostics.CodeAnalysis
{
    /// <summary>
    /// Compiler nullability hint that .NET Framework 4.8 does not carry (KfiUtil uses it); it has
    /// no effect at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue, AllowMultiple = true, Inherited = false)]
    internal sealed class NotNullIfNotNullAttribute : Attribute
    {
        public NotNullIfNotNullAttribute(string parameterName)
        {
            ParameterName = parameterName;
        }

        public string ParameterName { get; }
    }
}
