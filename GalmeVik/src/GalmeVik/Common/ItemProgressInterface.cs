/*
 * Declares a COM-visible progress item made of a title, a status value against a maximum, and a
 * message. Complete and Update set these, while Completed is read-only.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("7D8A09FB-067B-435C-9E1D-E652821B985D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ItemProgressInterface
    {
        string Title { get; set; }
        int StatusValue { get; set; }
        int StatusMax { get; set; }
        string StatusMessage { get; set; }
        bool Completed { [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        /// <summary>
        /// Has a setter, so a caller can raise the cancel flag.
        /// </summary>
        bool UserCancelled
        {
            [return: MarshalAs(UnmanagedType.VariantBool)] get;
            [param: MarshalAs(UnmanagedType.VariantBool)] set;
        }

        void Complete(string status_message);
        void Update(string status_message, int status_value);
    }
}
