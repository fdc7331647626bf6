using System;
using System.Linq.Expressions;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    /// <summary>
    /// Numeric values are type codes for category attributes and must stay as listed, including the
    /// negative ones; Unknown covers codes outside this set.
    /// </summary>
    public enum AttributeTypes
    {
        Date = -7,
        Real = -4,
        StringField = -1,
        Integer = 2,
        Boolean = 5,
        StringPopup = 10,
        StringMulti = 11,
        IntegerPopup = 12,
        DatePopup = 13,
        User = 14,
        RealPopup = 20,
        Set = -18,
        // A category attribute of category type: it carries no value of its own.
        GenericCategory = -9998,
        Unknown = -9999,
        // The names the web-service client gives the plain and the valid-values (popup) types.
        String = StringField,
        StringEnum = StringPopup,
        Double = Real,
        DoubleEnum = RealPopup,
        IntegerEnum = IntegerPopup,
        DateEnum = DatePopup
    }
}
