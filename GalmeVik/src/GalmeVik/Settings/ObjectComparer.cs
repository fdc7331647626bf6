/*
 * Compares two objects of the same static type and lazily yields one ObjectVariance per difference
 * found. Strings, primitives, decimal and DateTime are compared directly, with an option to count
 * null and empty as equal. Other objects are compared field by field, walking every non-public
 * instance field of the type and its base types. Lists, dictionaries and other sequences are
 * compared element by element, and nested objects by recursion through the same method with T as
 * object. A field is reported once with both values, not its inner differences.
 * ConvertAutoBackingVariable turns compiler backing-field names into the property name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace GalmeVik.Settings
{
    public static class ObjectComparer
    {
        /// <summary>
        /// As an iterator, nothing runs until the result is enumerated. Recursive calls only test
        /// Any(), which stops at the first variance found.
        /// </summary>
        public static IEnumerable<ObjectVariance> DetailedCompare<T>(T left_object, T right_object, bool treat_nulls_as_empty)
        {
            var treat_nulls_as_empty_inner = treat_nulls_as_empty;

            var type = typeof(T);
            // Recursive calls pass boxed values with T as object, so the runtime type of whichever
            // side is non-null decides how they are compared.
            if (type == typeof(object))
            {
                type = (left_object?.GetType()) ?? (right_object?.GetType()) ?? type;
            }

            // Two null references have no differences; a value-type T can never reach this with
            // both sides null.
            if (!type.IsValueType && left_object == null && right_object == null)
            {
                yield break;
            }

            if (IsSimpleType(type))
            {
                if (type == typeof(string))
                {
                    // Handle string equality with the given empty vs null setting
                    var string_left = left_object as string;
                    var string_right = right_object as string;

                    // With the option on, null and "" compare equal, so ("", null) yields nothing.
                    if (treat_nulls_as_empty_inner && string.IsNullOrEmpty(string_left) && string.IsNullOrEmpty(string_right))
                    {
                        yield break;
                    }

                    if (string.Equals(string_left, string_right))
                    {
                        yield break;
                    }

                    yield return new ObjectVariance()
                    {
                        PropertyName = type.Name,
                        LeftValue = left_object,
                        RightValue = right_object
                    };
                }
                else if (Equals(left_object, right_object) == false)
                {
                    yield return new ObjectVariance()
                    {
                        PropertyName = type.Name,
                        LeftValue = left_object,
                        RightValue = right_object
                    };
                }

                yield break;
            }

            // A null side has no fields to read, so the objects differ.
            if (left_object == null || right_object == null)
            {
                yield return new ObjectVariance()
                {
                    PropertyName = type.Name,
                    LeftValue = left_object,
                    RightValue = right_object
                };
                yield break;
            }

            var fields = new List<FieldInfo>();
            // GetFields on a derived type does not return private fields declared on its base
            // types, so each level of the hierarchy is read separately; DeclaredOnly keeps a field
            // from being listed twice. Public fields are not collected.
            for (var base_type = type; base_type != null; base_type = base_type.BaseType)
            {
                fields.AddRange(base_type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            }

            foreach (var field_info in fields)
            {
                var value1 = field_info.GetValue(left_object);
                var value2 = field_info.GetValue(right_object);

                // This is reference equality on objects, so it only skips same-instance values and
                // both-null fields; boxed value types are always separate objects and go on to the
                // checks below.
                if (value1 == value2)
                {
                    continue;
                }

                if (IsSimpleType(field_info.FieldType))
                {
                    if (DetailedCompare(value1, value2, treat_nulls_as_empty_inner).Any())
                    {
                        yield return new ObjectVariance()
                        {
                            PropertyName = field_info.Name,
                            FieldInfo = field_info,
                            LeftValue = value1,
                            RightValue = value2
                        };
                    }
                }
                else if (value1 is Enum)
                {
                    if (Equals(value1, value2) == false)
                    {
                        yield return new ObjectVariance()
                        {
                            PropertyName = field_info.Name,
                            FieldInfo = field_info,
                            LeftValue = value1,
                            RightValue = value2
                        };
                    }
                }
                else if ((value1 ?? value2) is IList)
                {
                    var left_list = value1 as IList;
                    var right_list = value2 as IList;

                    var fail = false;

                    // With the option on, a null list equals an empty one: null vs Count 0 gives 0
                    // == 0 and no variance, while null vs Count 2 still fails.
                    if (left_list == null || right_list == null)
                    {
                        fail = treat_nulls_as_empty_inner == false ||
                               (left_list?.Count ?? 0) != (right_list?.Count ?? 0);
                    }
                    else
                    {
                        // Same count and every position must match recursively, so [1,2] vs [2,1]
                        // is a variance.
                        fail = (left_list.Count != right_list.Count ||
                               Enumerable.Range(0, left_list.Count).Any(i => DetailedCompare(left_list[i], right_list[i], treat_nulls_as_empty_inner).Any()));
                    }

                    if (fail)
                    {
                        yield return new ObjectVariance()
                        {
                            PropertyName = field_info.Name,
                            FieldInfo = field_info,
                            LeftValue = value1,
                            RightValue = value2
                        };
                    }
                }
                else if ((value1 ?? value2) is IDictionary)
                {
                    var left_dict = value1 as IDictionary;
                    var right_dict = value2 as IDictionary;

                    var fail = false;

                    if (left_dict == null || right_dict == null)
                    {
                        fail = treat_nulls_as_empty_inner == false ||
                               (left_dict?.Count ?? 0) != (right_dict?.Count ?? 0);
                    }
                    else
                    {
                        // With equal counts, every left key must exist on the right with a
                        // matching value; this order means a key missing on the right is reported
                        // without reading its value.
                        fail = (left_dict.Count != right_dict.Count ||
                                left_dict.Keys.Cast<object>().Any(k => right_dict.Contains(k) == false ||
                                      DetailedCompare(left_dict[k], right_dict[k], treat_nulls_as_empty_inner).Any()));
                    }

                    if (fail)
                    {
                        yield return new ObjectVariance()
                        {
                            PropertyName = field_info.Name,
                            FieldInfo = field_info,
                            LeftValue = value1,
                            RightValue = value2
                        };
                    }
                }
                else if ((value1 ?? value2) is IEnumerable)
                {
                    var left_enumerator = (value1 as IEnumerable)?.GetEnumerator();
                    var right_enumerator = (value2 as IEnumerable)?.GetEnumerator();

                    if (left_enumerator == null || right_enumerator == null)
                    {
                        // Only one side can be null here, since two nulls were skipped above. With
                        // the option on, the field is skipped when the non-null sequence has no
                        // first element.
                        if (treat_nulls_as_empty_inner &&
                            // handle empty seq
                            (left_enumerator?.MoveNext() ?? false) == (right_enumerator?.MoveNext() ?? false))
                        {
                            continue;
                        }

                        yield return new ObjectVariance()
                        {
                            PropertyName = field_info.Name,
                            FieldInfo = field_info,
                            LeftValue = value1,
                            RightValue = value2
                        };
                    }
                    else
                    {
                        try
                        {
                            bool all = true;
                            bool dummy = true;

                            // Both enumerators advance in lockstep until one ends or an element
                            // pair differs, e.g. [1,2] vs [1,2,3]: the third MoveNext returns
                            // false and true, so the field is reported.
                            while (all && dummy)
                            {
                                dummy = left_enumerator.MoveNext();
                                var dummy2 = right_enumerator.MoveNext();

                                if (dummy != dummy2)
                                {
                                    all = false;
                                }
                                else if (dummy)
                                {
                                    all = DetailedCompare(left_enumerator.Current, right_enumerator.Current, treat_nulls_as_empty_inner).Any() == false;
                                }
                            }

                            if (!all)
                            {
                                yield return new ObjectVariance()
                                {
                                    PropertyName = field_info.Name,
                                    FieldInfo = field_info,
                                    LeftValue = value1,
                                    RightValue = value2
                                };
                            }
                        }
                        finally
                        {
                            (left_enumerator as IDisposable)?.Dispose();
                            (right_enumerator as IDisposable)?.Dispose();
                        }
                    }
                }
                else if (DetailedCompare(value1, value2, treat_nulls_as_empty_inner).Any())
                {
                    yield return new ObjectVariance()
                    {
                        PropertyName = field_info.Name,
                        FieldInfo = field_info,
                        LeftValue = value1,
                        RightValue = value2
                    };
                }
            }
        }

        /// <summary>
        /// Enums, Nullable types and other structs are not counted as simple here.
        /// </summary>
        private static bool IsSimpleType(Type type)
        {
            return type.IsPrimitive || new[]
            {
                typeof(string),
                typeof(decimal),
                typeof(DateTime)
            }.Contains(type);
        }

        /// <summary>
        /// A backing field such as "&lt;Count&gt;k__BackingField" becomes "Count": the text after
        /// the first '&lt;' is "Count&gt;k__BackingField", and the text before its first '&gt;' is
        /// "Count". Names without "_BackingField" are returned unchanged.
        /// </summary>
        public static string ConvertAutoBackingVariable(string field_name)
        {
            if (!field_name.Contains(@"_BackingField"))
            {
                return field_name;
            }

            field_name = field_name
                .Split(new[] { '<' }, 2).Last()     // Take value after <
                .Split(new[] { '>' }, 2).First();   // Take value before >

            return field_name;
        }
    }

    /// <summary>
    /// One reported difference. FieldInfo is left null when the compared values themselves differ,
    /// in which case PropertyName holds the type name.
    /// </summary>
    public class ObjectVariance
    {
        public string PropertyName { get; set; }

        public FieldInfo FieldInfo { get; set; }

        public object LeftValue { get; set; }

        public object RightValue { get; set; }
    }
}
