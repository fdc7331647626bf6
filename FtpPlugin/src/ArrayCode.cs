using System;
using System.Linq;

namespace FtpPlugin
{
/// <summary>
/// This class is a set of static methods that assist in the manipulation of one-
/// dimensional arrays.
/// </summary>
static class ArrayCode
{
  // The following method returns the number of elements in the passed array.
  internal static Int32 Length<T>( T[] array )
  {
    // A null array counts as empty, so this returns 0 instead of throwing.
    return array == null ? 0 : array.Length;
  }

  // This method determines whether the specified array contains the passed
  // value.  This method performs a case-insensitive comparison of the elements of the passed
  // array to the passed value and returns the result.
  internal static Boolean Contains( String[] array, String value )
  {
    // Uses the current culture's case-insensitive comparison, so the result can differ between
    // machines set to different cultures.
    return array == null ? false :
             array.Contains( value, StringComparer.CurrentCultureIgnoreCase );
  }

  // The following method returns a flag that indicates whether the passed
  // value exists in the passed array.
  internal static Boolean Contains<T>( T[] array, T value )
  {
    return array == null ? false : array.Contains( value );
  }

  // The following method adds the passed value to the end of the specified
  // array.
  internal static void Append<T>( ref T[] array, T new_value )
  {
    if ( array == null )
    {
      // A null array becomes a one-element array, so the caller's reference is always non-null
      // afterwards.
      array = new T[] { new_value };
    }
    else
    {
      // Resize the array to make room for the new element ...
      Array.Resize( ref array, array.Length + 1 );
      //
      // The Array.Resize function preserves the existing data in the array.
      // Thus, the following assignment should know that there is room at the end of the array for
      // the new value because of the previous line.
      array[array.GetUpperBound(0)] = new_value;
    }
  }

  // The following method retrieves the array index for the passed value.  If
  // the passed value is not found within the passed array, the -1 will be returned.
  internal static Int32 IndexOf<T>( T[] array, T object_to_find )
  {
    // A null array gives -1, the same result as a value that is not found.
    return array == null ? -1 : Array.IndexOf( array, object_to_find );
  }

  /// <summary>
  /// The following method deletes the element at the passed index from the
  /// specified one-dimensional array.  Because any array has a fixed size, which is determined when
  /// it is created, the elements after the one to be deleted are moved down and the array is then
  /// resized to one less element.
  /// </summary>
  internal static void Delete<T>( ref T[] array, Int32 index_to_delete )
  {
    // Null is normalised to an empty array. An out-of-range index leaves the array unchanged, with
    // no exception.
    if ( array == null )
    {
      // The array was empty to start with ...
      array = new T[0];
    }
    else
    {
      // The last element of the array is deemed to be garbage so make the
      // array smaller ...
      if ( index_to_delete >= 0 && index_to_delete < array.Length )
      {
        // The following iteration copies the data over the element that is to be
        // deleted ...
        for ( Int32 x = ( index_to_delete + 1 ) ; x < array.Length ; x++ )
        {
          // Shifting down keeps order. Example: deleting index 1 from [a,b,c] gives [a,c,c], then
          // the resize trims it to [a,c].
          array[x - 1] = array[x];
        }

        // Only resize the array if the index passed is within populated data
        // range.  Trying to delete an element that is not in the array [e.g., passing -1] would
        // otherwise cause the array to be incorrectly sized.
        Array.Resize( ref array, array.Length - 1 );
      }
    }
  }

  /// <summary>
  /// The following method deletes the first instance of the passed value from
  /// the specified one-dimensional array.
  /// </summary>
  internal static void Delete<T>( ref T[] array, T object_to_find )
  {
    // Find the index of the specified object within the array ...
    Int32 index_to_delete = IndexOf<T>( array, object_to_find );
    //
    // If the index_to_delete >= 0, the exact object_to_find was found within
    // the array ...
    if ( index_to_delete > -1 )
    {
      // Only the first match is removed; any later duplicates stay in place.
      Delete<T>( ref array, index_to_delete );
    }
  }

  // The following method removes all empty or blank values from the passed
  // array of strings.
  internal static String[] RemoveEmptyValues( String[] string_array )
  {
    // Whitespace-only strings are kept, because only null and empty strings are removed. A null
    // input returns an empty array.
    return string_array == null ?
             new String[0] :
             string_array.Where( s => !String.IsNullOrEmpty( s ) ).ToArray();
  }
}
}
