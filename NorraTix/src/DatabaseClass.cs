/*
 * Reports storage sizes from a COM database object: the current and maximum size of the database
 * and of its transaction log. Each value is an int that the runtime obtains through a forwarded
 * extern call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NorraTix
{
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("3592B264-EDB6-11D1-A525-0060084EE018")]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DatabaseClass : IDatabase, Database, IMitanorEvents_Event
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getDatabaseCurrentSize();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getDatabaseMaxSize();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getTransactionLogCurrentSize();
        /// <summary>
        /// The order of the attributes has no effect, and DispId 4 still identifies this getter for
        /// late-bound callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int getTransactionLogMaxSize();
    }
}
