using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.Controls
{
    /// <summary>
    /// Input element for a single attribute value; Initialise must run before SetValue or GetValue
    /// so the control knows the attribute type.
    /// </summary>
    public interface IAttributeInputControl
    {
        /// <summary>
        /// Initialises the control based on the AttributeInfo instance
        /// </summary>
        void Initialise(AttributeInfo attribute);
        
        /// <summary>
        /// Sets the value to the control
        /// </summary>
        void SetValue(object value);

        /// <summary>
        /// True when nothing has been entered, so callers can tell an empty input apart from a
        /// default value.
        /// </summary>
        bool ValueIsEmpty();

        /// <summary>
        /// Retrieves the formatted value from the control
        /// </summary>
        object GetValue();
    }
}
