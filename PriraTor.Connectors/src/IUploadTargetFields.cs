using System;
using System.Collections.Generic;

namespace PriraTor.Connectors
{
    /// <summary>
    /// Keyed collection of upload fields; field names are used with Contains and ItemByName.
    /// </summary>
    public interface IUploadTargetFields
    {
        int Count { get; }
        List<String> Names { get; }

        /// <summary>
        /// Check this before ItemByName when a field might be missing.
        /// </summary>
        bool Contains(String field_name);
        
        /// <summary>
        /// Returns a setting by field name
        /// </summary>
        /// <param name="field_name"></param>
        /// <returns>returns instance of named IUploadTargetField</returns>
        IUploadTargetField ItemByName(String field_name);

        /// <summary>
        /// Returns a setting by field index
        /// </summary>
        /// <param name="field_index"></param>
        /// <returns>returns instance of IUploadTargetField at defined index</returns>
        IUploadTargetField ItemByIndex(int field_index);



        /// <summary>
        /// Takes only the initial and default values; current values such as Value and
        /// ValueRequired are set on the returned field afterwards.
        /// </summary>
        bool Add(
            String field_name,
            String static_value_default,
            bool default_to_static_value,
            IEnumerable<String> field_types,
            String selected_type,
            int system_max_length,
            int user_max_length_default,
            ValueRequiredTypes value_required_default,
            bool is_custom_lookup
            );
    }
}
