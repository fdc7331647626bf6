namespace GalmeVik.Common
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The DateUtil_Class_Interface interface.
    /// </summary>
    [Guid("5DF552A5-C905-450B-90EF-C54163BE8F77")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface DateUtil_Class_Interface
    {
        /// <summary>
        /// The DateMatchesFormat.
        /// </summary>
        /// <param name="date_string">The date_string<see cref="string"/>.</param>
        /// <param name="date_format">The date_format<see cref="string"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool DateMatchesFormat(string date_string, string date_format);

        /// <summary>
        /// The DateFromFormat.
        /// </summary>
        /// <param name="date_string">The date_string<see cref="string"/>.</param>
        /// <param name="date_format">The date_format<see cref="string"/>.</param>
        /// <param name="date_out">The date_out<see cref="DateTime"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool DateFromFormat(string date_string, string date_format, ref DateTime date_out);

        /// <summary>
        /// The ConvertDateUnknownFormat.
        /// </summary>
        /// <param name="date_string">The date_string<see cref="string"/>.</param>
        /// <param name="date_is_valid">The date_is_valid<see cref="bool"/>.</param>
        /// <returns>The <see cref="DateTime"/>.</returns>
        DateTime ConvertDateUnknownFormat(string date_string, [MarshalAs(UnmanagedType.VariantBool)] ref bool date_is_valid);

        /// <summary>
        /// The AutoCompleteDateString.
        /// </summary>
        /// <param name="date_format">The date_format<see cref="string"/>.</param>
        /// <param name="input_value">The input_value<see cref="string"/>.</param>
        /// <param name="output_value">The output_value<see cref="string"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool AutoCompleteDateString(string date_format, string input_value, ref string output_value);

        /// <summary>
        /// The EscapeDateSeparators.
        /// </summary>
        /// <param name="date_format">The date_format<see cref="string"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        string EscapeDateSeparators(string date_format);
    }
}
