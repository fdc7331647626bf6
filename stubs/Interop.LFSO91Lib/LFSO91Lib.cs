// Stand-in for what the Laserfiche Server Objects 9.1 type library (LFSO91Lib) names otherwise than 8.3:
// its enum members (in the 8.3 stand-in's order), the ...Class coclasses and the ILFCollection and
// ILFFieldData interfaces, and the template's ItemByName as an indexed property. The rest is the 8.3 stand-in's source, built in this namespace.
using System.Collections;

namespace LFSO91Lib
{
    public enum Entry_Type { eEntryTypeFolder, eEntryTypeDocument, eEntryTypeDynamicSeriesShortcut, eEntryTypeSeries }

    public enum Field_Type
    {
        eFieldTypeString, eFieldTypeLong, eFieldTypeNumber, eFieldTypeDate, eFieldTypeTime,
        eFieldTypeDateTime, eFieldTypeList, eFieldTypeShort, eFieldTypeData, eFieldTypeUnknown
    }

    public enum Lock_Type { eLockTypeExclusive }

    public interface ILFCollection : IEnumerable
    {
        void Dispose();
    }

    public partial class LFCollection : ILFCollection { }

    public interface ILFFieldData
    {
        ILFTemplate Template { get; set; }
        void set_Field(string name, object value);
        void Update();
    }

    public partial class LFFieldData : ILFFieldData { }

    public class LFApplicationClass : LFApplication { }

    public class LFConnectionClass : LFConnection { }

    public class LFFolderClass : LFFolder { }

    public class LFDocumentClass : LFDocument { }

    public class LFEntryLinkClass : LFEntryLink { }

    public partial interface ILFTemplate
    {
        LFTemplateFieldsByName ItemByName { get; }
    }

    public partial class LFTemplate
    {
        public LFTemplateFieldsByName ItemByName => new LFTemplateFieldsByName(this);
    }

    /// <summary>The template's fields by name (ILFTemplate.ItemByName[name]).</summary>
    public class LFTemplateFieldsByName
    {
        private readonly LFTemplate _template;
        internal LFTemplateFieldsByName(LFTemplate template) { _template = template; }
        public object this[string name] => _template.get_ItemByName(name);
    }
}
