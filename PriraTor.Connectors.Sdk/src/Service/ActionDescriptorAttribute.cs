using System;

namespace PriraTor.Connectors.Sdk.Service
{
    /// <summary>
    /// Names an action provider; the host registers it under Id and shows Name and Description.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ActionDescriptorAttribute : Attribute
    {
        public ActionDescriptorAttribute(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }
        public string Name { get; }
        public string Description { get; set; }
    }
}
