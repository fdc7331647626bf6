// Stand-in for what the Laserfiche Server Objects 8.1 type library (LFSO81Lib) names otherwise than 8.3:
// its enum members (in the 8.3 stand-in's order), the ...Class coclasses and the ILFCollection and
// ILFFieldData interfaces. The rest is the 8.3 stand-in's source, built in this namespace.
using System.Collections;

namespace LFSO81Lib
{
    public enum Entry_Type { FolderEntry, DocumentEntry, ShortcutEntry, SeriesEntry }

    public enum Field_Type
    {
        FIELD_STRING, FIELD_LONG, FIELD_NUMBER, FIELD_DATE, FIELD_TIME,
        FIELD_DATETIME, FIELD_LIST, FIELD_SHORT, FIELD_DATA, FIELD_UNKNOWN
    }

    public enum Lock_Type { WriteLock }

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
