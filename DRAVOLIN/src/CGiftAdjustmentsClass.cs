/*
 * Wraps a COM collection of adjustments so managed code can count, test, index and enumerate it.
 * Count returns the size, IsMember tests an int adjustment id, and Item returns one _IBBAdjustment
 * for an index passed as a VARIANT. GetEnumerator uses a custom marshaler that turns the COM
 * enumerator into a System.Collections.IEnumerator, which lets foreach run over the object. Each
 * call is carried out by the COM object; this class only declares the bindings.
 */
namespace DRAVOLIN {
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterface 0 means no class interface is generated, so members are reached only through
    /// the listed interfaces.
    /// </summary>
    [ComImport()]
    [Guid("EFE45249-4B9B-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(((short)(0)))]
    public class CGiftAdjustmentsClass : _CGiftAdjustments, CGiftAdjustments, IBBUIConfirmed, IBBUICollection, System.Collections.IEnumerable {
        
        // Methods
        
        [DispId(0x60020000)]
        [TypeLibFunc(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Each of the Missing slots is restricted by TypeLibFunc 1. PreserveSig keeps a failing
        /// HRESULT from becoming an exception.
        /// </summary>
        [DispId(0x60020001)]
        [TypeLibFunc(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        
        [DispId(0x60020002)]
        [TypeLibFunc(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        
        [DispId(0x60020003)]
        [TypeLibFunc(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();
        
        [DispId(0x60020004)]
        [TypeLibFunc(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();
        
        [DispId(0x60020005)]
        [TypeLibFunc(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        
        /// <summary>
        /// Count is declared as a method, not a property, so callers must invoke it as Count().
        /// </summary>
        [DispId(0x60030006)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        /// <summary>
        /// The lookup is by the int adjustment id and returns only a bool.
        /// </summary>
        [DispId(0x60030009)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In()] int lAdjustmentId);
        
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound COM callers can index the
        /// collection directly. vIndex is marshalled as a VARIANT, so which index kinds are
        /// accepted depends on the COM object.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern _IBBAdjustment Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator id, and TypeLibFunc 64 hides the member. The
        /// custom marshaler wraps the returned COM enumerator as an IEnumerator.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshale" +
            "r, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// This explicit IBBUICollection implementation uses the same marshaler, so code holding
        /// only that interface can also enumerate. It carries no DispId.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshale" +
            "r, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }
}
