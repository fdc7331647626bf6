/*
 * COM-visible IUnknown interface for writing JSON to a file as a sequence of calls: open the file,
 * optionally in append mode, write start and end tokens for objects and arrays, then property
 * names with typed values, and finally close and dispose. Since it builds JSON token by token,
 * starts and ends must balance.
 */
using GalmeVik.Common;
using Newtonsoft.Json;
using System;

namespace GalmeVik.Data
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("4AB72549-8D5E-4D48-AF9D-72772D842448")]
    public interface JsonWriterInterface
    {
        void OpenFile(string file_path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]bool append_mode);

        void WriteStartObject();

        void WriteEndObject();

        void WriteStartArray();

        void WriteEndArray();

        /// <summary>
        /// Inside an object each value call must follow a property name call, following JSON's name
        /// and value pairing.
        /// </summary>
        void WritePropertyName(string property_name);

        void WritePropertyStringValue(string property_value);

        void WritePropertyIntegerValue(int property_value);   
        
        void WritePropertyDecimalValue(decimal property_value);

        /// <summary>
        /// Marshalled as VARIANT_BOOL, so a COM caller passes -1 for true.
        /// </summary>
        void WritePropertyBooleanValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]bool property_value);

        void CloseFile();

        void Dispose();
    }
}
