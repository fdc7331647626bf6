using System;

namespace PriraTor.Connectors.Sdk.Client.Actions
{
    /// <summary>
    /// Names an action provider; the host registers the provider under Id (matched without regard
    /// to case) and shows Name and Description to the user.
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
