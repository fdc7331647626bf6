// Stand-in for what the Laserfiche Server Objects 9.0 type library (LFSO90Lib) names otherwise than 8.3:
// its enum members (in the 8.3 stand-in's order), the ...Class coclasses and the ILFCollection and
// ILFFieldData interfaces. The rest is the 8.3 stand-in's source, built in this namespace.
using System.Collections;

namespace LFSO90Lib
{
    public enum Entry_Type { Folder, Document, Shortcut, Series }

    public enum Field_Type
    {
        Type_String, Type_Long, Type_Number, Type_Date, Type_Time,
        Type_DateTime, Type_List, Type_Short, Type_Data, Type_Unknown
    }

    public enum Lock_Type { Lock_Type_Read_Only }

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
