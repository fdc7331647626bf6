namespace LivelinkECM.Interfaces
{

    /// <summary>
    /// One named attribute and its values, as stored on a node.
    /// </summary>
    public class AttributeValue
    {
        public string Name { get; set; }
        public AttributeTypes Type { get; set; }        //The data type to allow retrieval from the Values array
        /// <summary>
        /// Holds several entries when the attribute allows multiple values; read them according to
        /// Type.
        /// </summary>
        public object[] Values { get; set; }
    }

}
