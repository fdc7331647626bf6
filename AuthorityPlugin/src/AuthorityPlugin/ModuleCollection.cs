/*
 * Reads and writes a list of modules as one string, with each module's own text joined by ' ||| '.
 * TryParse splits the text and hands each piece to Module.TryParse, collecting every failure
 * instead of stopping at the first. WriteToString reverses this using each module's WriteToString.
 */
using System;
using System.Collections.Generic;

namespace AuthorityPlugin
{
    internal class ModuleCollection
    {
        /// <summary>
        /// Three bars, unlike the two-bar separator between a module's fields, so splitting the
        /// list does not cut modules apart at their field boundaries.
        /// </summary>
        private const string DELIMITER = " ||| ";
        internal Module[] Items { get; set; }

        internal ModuleCollection() { }

        /// <summary>
        /// Null or empty input is a success with zero items. RemoveEmptyEntries drops empty pieces,
        /// so a trailing separator adds no entry. Items keeps one Module per piece, including
        /// partly filled ones for pieces that failed. For example, with three pieces where the
        /// second lacks a PrefixCode, the result is false and the message reads 'Module #2 -
        /// Parameter is invalid: 'PrefixCode''.
        /// </summary>
        internal static bool TryParse(string content, out ModuleCollection modules, out string error_message)
        {
            bool success = true;
            modules = new ModuleCollection();
            modules.Items = new Module[0];
            error_message = "";

            try
            {
                if (!string.IsNullOrEmpty(content))
                {
                    var file_modules = content.Split(new string[] { DELIMITER }, System.StringSplitOptions.RemoveEmptyEntries);
                    modules.Items = new Module[file_modules.Length];

                    var error_messages = new List<string>();
                    for (int i = 0; i < file_modules.Length; i++)
                    {
                        string module_error_message = "";
                        if (!Module.TryParse(file_modules[i], out modules.Items[i], out module_error_message))
                        {
                            module_error_message = string.Format("Module #{0} - {1}", i + 1, module_error_message);
                            error_messages.Add(module_error_message);
                            success = false;
                        }
                    }

                    if (!success && error_messages.Count > 0)
                    {
                        var module_errors = error_messages.ToArray();
                        error_message = String.Join("; ", module_errors);                        
                    }
                }
            }
            catch (System.Exception ex)
            {
                error_message = ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Grows the array by one slot per module, then joins the pieces with the list separator;
        /// zero items give an empty string. Items must be set, as it is after TryParse.
        /// </summary>
        internal string WriteToString()
        {
            string[] file_contents = new string[] { };
            if (file_contents != null)
            {
                for (int i = 0; i < Items.Length; i++)
                {
                    System.Array.Resize(ref file_contents, file_contents.Length + 1);
                    file_contents[file_contents.GetUpperBound(0)] = Items[i].WriteToString();
                }
            }

            var join_string = String.Join(DELIMITER, file_contents);

            return join_string;
        }      
    }
}
