// Stand-in for what the Laserfiche Server Objects 8.0 type library (LFSO80Lib) names otherwise than 8.3:
// its enum members (in the 8.3 stand-in's order), the ...Class coclasses and the ILFCollection and
// ILFFieldData interfaces. The rest is the 8.3 stand-in's source, built in this namespace.
using System.Collections;

namespace LFSO80Lib
{
    public enum Entry_Type { LFFLD, LFDOC, LFSHORTCUT, LFSERIES }

    public enum Field_Type
    {
        LFFLD_STRING, LFFLD_LONG, LFFLD_NUMERIC, LFFLD_DATE, LFFLD_TIME,
        LFFLD_DATETIME, LFFLD_LIST, LFFLD_SHORT, LFFLD_DATA, LFFLD_UNKNOWN
    }

    public enum Lock_Type { LFLOCK_EXCLUSIVE }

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
