/*
 * Keeps upload field descriptions in insertion order in a list, which is serialised as a data
 * contract through the private _fields member. Items can be read by position or found by field
 * name with a linear scan that ignores case. Add performs no duplicate check, so a name lookup
 * returns the first match. A missing name returns default(UploadFieldInfo).
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Plugins.HP.TRIM
{
    /// <summary>
    /// 
    /// </summary>
    [DataContract]
    public class UploadFieldDictionary_Class : IUploadFieldDictionary
    {
        /// <summary>
        /// 
        /// </summary>
        [DataMember]
        private List<UploadFieldInfo> _fields;

        /// <summary>
        /// 
        /// </summary>
        public UploadFieldDictionary_Class()
        {
            // Created here so that Add and the indexers can use the list at once.
            _fields = new List<UploadFieldInfo>();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private UploadFieldInfo GetFieldByName(string name)
        {
            UploadFieldInfo result = default(UploadFieldInfo);

            foreach (UploadFieldInfo item in _fields)
            {
                // The comparison uses the current culture, ignores case, and stops at the first
                // equal name.
                if (string.Compare(item.FieldName, name, true) == 0)
                {
                    result = item;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="upload_field"></param>
        public void Add(UploadFieldInfo upload_field)
        {
            // Appends without checking for an existing field of the same name.
            _fields.Add(upload_field);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="field_name"></param>
        /// <returns></returns>
        public UploadFieldInfo this[string field_name]
        {
            get
            {
                return GetFieldByName(field_name);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public UploadFieldInfo this[int index]
        {
            get
            {
                // List indexing throws ArgumentOutOfRangeException when the index is negative or
                // not less than Count.
                return _fields[index];
            }
            set
            {
                _fields[index] = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public int Count
        {
            get
            {
                return _fields.Count;
            }
        }
    }
}
