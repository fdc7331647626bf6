// Stand-in for what the Laserfiche Server Objects 8.2 type library (LFSO82Lib) names otherwise than 8.3:
// its enum members (in the 8.3 stand-in's order), the ...Class coclasses and the ILFCollection and
// ILFFieldData interfaces. The rest is the 8.3 stand-in's source, built in this namespace.
using System.Collections;

namespace LFSO82Lib
{
    public enum Entry_Type { entryTypeFolder, entryTypeDocument, entryTypeShortCut, entryTypeSeries }

    public enum Field_Type
    {
        fieldTypeString, fieldTypeLong, fieldTypeNumber, fieldTypeDate, fieldTypeTime,
        fieldTypeDateTime, fieldTypeList, fieldTypeShort, fieldTypeXML, fieldTypeUnknown
    }

    public enum Lock_Type { lockTypeExclusive }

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
}
