namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The compiler's overload priority attribute (C# 13), which .NET Framework does not ship: it lets
    /// ActionResult(status, null) pick the single-message constructor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    internal sealed class OverloadResolutionPriorityAttribute : Attribute
    {
        public OverloadResolutionPriorityAttribute(int priority)
        {
            Priority = priority;
        }

        public int Priority { get; }
    }
}
