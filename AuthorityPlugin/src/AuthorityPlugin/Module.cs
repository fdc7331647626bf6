/*
 * Holds one module definition as five text fields and converts it to and from a single string. The
 * fields are joined by ' || ' in a fixed order: DisplayName, ProgramAlias, PrefixCode, DataField,
 * Description. TryParse reads that form and WriteToString produces it. ModuleCollection calls both
 * for each entry of its list.
 */
namespace AuthorityPlugin
{
    public class Module
    {
        /// <summary>
        /// Field separator. A field value that itself contains it splits into extra parts and
        /// shifts every later field.
        /// </summary>
        private const string DELIMITER = " || ";
        public string DisplayName { get; set; }
        internal string ProgramAlias { get; set; }
        internal string PrefixCode { get; set; }
        internal string DataField { get; set; }
        internal string Description { get; set; }

        internal Module() { }

        /// <summary>
        /// Checks the fields in order and stops at the first missing or empty one, leaving the
        /// fields after it null; parts beyond the fifth are ignored. For example, 'A || B || C'
        /// splits into three parts, so the first three fields are set and the error names
        /// DataField. The out module is always a new object, even on failure.
        /// </summary>
        internal static bool TryParse(string content, out Module module, out string error_message)
        {
            bool success = true;
            module = new Module();
            error_message = "";

            try
            {
                // Null or empty input fails here. Later steps are skipped through the success flag
                // rather than by returning early.
                if (string.IsNullOrEmpty(content))
                {
                    error_message = "Unable to parse null string";
                    success = false;
                }

                string[] lines = null;
                if (success)
                {
                    // StringSplitOptions.None keeps empty parts. So 'A ||  || C' yields an empty
                    // second part, and ProgramAlias fails its check.
                    lines = content.Split(new string[] { DELIMITER }, System.StringSplitOptions.None);
                }

                if (success)
                {
                    if (lines.Length < 1 || string.IsNullOrEmpty(lines[0]))
                    {
                        error_message = "Parameter is invalid: 'DisplayName'";
                        success = false;
                    }
                    else
                    {
                        module.DisplayName = lines[0];
                    }
                }

                if (success)
                {
                    if (lines.Length < 2 || string.IsNullOrEmpty(lines[1]))
                    {
                        error_message = "Parameter is invalid: 'ProgramAlias'";
                        success = false;
                    }
                    else
                    {
                        module.ProgramAlias = lines[1];
                    }
                }

                if (success)
                {
                    if (lines.Length < 3 || string.IsNullOrEmpty(lines[2]))
                    {
                        error_message = "Parameter is invalid: 'PrefixCode'";
                        success = false;
                    }
                    else
                    {
                        module.PrefixCode = lines[2];
                    }
                }

                if (success)
                {
                    if (lines.Length < 4 || string.IsNullOrEmpty(lines[3]))
                    {
                        error_message = "Parameter is invalid: 'DataField'";
                        success = false;
                    }
                    else
                    {
                        module.DataField = lines[3];
                    }
                }

                if (success)
                {
                    if (lines.Length < 5 || string.IsNullOrEmpty(lines[4]))
                    {
                        error_message = "Parameter is invalid: 'Description'";
                        success = false;
                    }
                    else
                    {
                        module.Description = lines[4];
                    }
                }
            }
            catch (System.Exception ex)
            {
                error_message = "TryParse Exception: " + ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Joins the fields in the order TryParse reads them, and string.Join writes a null field
        /// as an empty string. The output therefore parses back only when every field is non-empty
        /// and none contains the separator.
        /// </summary>
        internal string WriteToString()
        {
            var lines = new string[]
            {
                DisplayName,
                ProgramAlias,
                PrefixCode,
                DataField,
                Description
            };

            var file_contents = string.Join(DELIMITER, lines);
            return file_contents;
        }
    }
}
