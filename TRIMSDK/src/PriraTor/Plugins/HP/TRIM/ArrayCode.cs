/*
 * Array helpers that treat a null array as empty, mostly by routing through Length, which returns
 * 0 for null. Methods that change an array take it by ref and replace it with a resized copy, so
 * other references to the old array keep the old contents. The string overload of Contains
 * compares ignoring case under the current culture, and the generic overload uses default
 * equality. GetItemsAtIndexes and GetIndexesOfItems build their results with repeated Append calls
 * and quietly skip indexes that are out of range and items that are not found.
 */
using System;
using System.Linq;

namespace PriraTor.Plugins.HP.TRIM
{
  internal static class ArrayCode
  {
    #region Functional Code

    internal static int Length<T>( T[] array )
    {
      return ( array == null ? 0 : array.Length );
    }

    internal static T[] Combine<T>( T[] first_array, T[] second_array )
    {
      T[] combined_array = new T[0];
      int length_first = Length<T>( first_array );
      int length_second = Length<T>( second_array );
      // Null inputs count as zero elements, so Combine(null, null) gives an empty array, not null.
      Array.Resize<T>( ref combined_array, length_first + length_second );

      for ( int i = 0 ; i < length_first ; i++ )
      {
        combined_array[ i ] = first_array[ i ];
      }

      for ( int i = 0 ; i < length_second ; i++ )
      {
        combined_array[ length_first + i ] = second_array[ i ];
      }

      return combined_array;
    }

    internal static TOutput[] Convert<T, TOutput>( T[] input_array, Converter<T, TOutput> converter )
    {
      // A null or empty input gives a new empty array rather than null.
      return Length<T>( input_array ) > 0 ? Array.ConvertAll<T, TOutput>( input_array, converter ) : new TOutput[0];
    }

    internal static bool Contains( string[] array, string value )
    {
      return ( array == null ? false : array.Contains( value, StringComparer.CurrentCultureIgnoreCase ) );
    }

    internal static bool Contains<T>( T[] array, T value )
    {
      return ( array == null ? false : array.Contains<T>( value ) );
    }

    internal static T[] Clone<T>( T[] array ) where T : ICloneable
    {
      // Unlike most helpers here, a null input stays null. Each element's Clone result is cast
      // back to T.
      return ( array == null ? null : array.Select<T, T>( ( item ) => ( T )item.Clone() ).ToArray<T>() );
    }

    internal static void Append<T>( ref T[] array, T new_value )
    {
      if ( array == null )
      {
        array = new[] { new_value };
        return;
      }

      // Array.Resize allocates a new array and copies into it, so every append costs O(n), and the
      // caller's variable is updated through ref.
      Array.Resize<T>( ref array, array.Length + 1 );
      array[ array.GetUpperBound( 0 ) ] = new_value;
    }

    internal static int IndexOf<T>( T[] array, T object_to_find )
    {
      return ( array == null ? -1 : Array.IndexOf<T>( array, object_to_find ) );
    }

    /// <summary>
    /// A null array becomes empty. An index out of range leaves the array unchanged.
    /// </summary>
    internal static void Delete<T>( ref T[] array, int index_to_delete )
    {
      if ( array == null )
      {
        array = new T[0];
        return;
      }

      // Shifts every element after the index left by one. Deleting index 1 from {a,b,c} leaves
      // {a,c,c} before the resize. A negative index stops the loop at once, and an index at or
      // past the end never enters it.
      for ( int i = index_to_delete + 1 ; index_to_delete >= 0 && i < array.Length ; i++ )
      {
        array[ i - 1 ] = array[ i ];
      }

      // The last slot is trimmed only for an index in range, so {a,c,c} becomes {a,c}. Any other
      // index leaves the array as it was.
      if ( index_to_delete >= 0 && index_to_delete < array.Length )
      {
        Array.Resize<T>( ref array, array.Length - 1 );
      }
    }

    internal static void Delete<T>( ref T[] array, T object_to_find )
    {
      // Only the first occurrence, found by default equality, is removed.
      int index_to_delete = ArrayCode.IndexOf<T>( array, object_to_find );
      if ( index_to_delete > -1 )
      {
        Delete<T>( ref array, index_to_delete );
      }
    }

    internal static string[] RemoveEmptyValues( string[] string_array )
    {
      // Removes null and "" entries but keeps whitespace-only strings such as " ".
      return string_array == null ? new string[0] : string_array.Where( ( s ) => !string.IsNullOrEmpty( s ) ).ToArray<string>();
    }

    internal static T[] GetItemsAtIndexes<T>( T[] array, int[] indexes )
    {
      T[] return_array = new T[ 0 ];

      if ( Length<T>( array ) > 0 && Length<int>( indexes ) > 0 )
      {
        foreach ( int index in indexes )
        {
          // Results follow the order of the indexes, repeated indexes give repeated items, and
          // out-of-range indexes are skipped. For {a,b,c} with indexes {2,5,0}, the result is
          // {c,a}.
          if ( index > -1 && index < Length<T>( array ) )
          {
            Append<T>( ref return_array, array[ index ] );
          }
        }
      }

      return return_array;
    }

    internal static int[] GetIndexesOfItems<T>( T[] array, T[] items )
    {
      int[] return_array = new int[ 0 ];

      if ( Length<T>( array ) > 0 && Length<T>( items ) > 0 )
      {
        int index;

        foreach ( T item in items )
        {
          // Each item maps to its first match in the array, and items that are not found are left
          // out, so the result can be shorter than items.
          index = IndexOf<T>( array, item );
          if ( index > -1 )
          {
            Append<int>( ref return_array, index );
          }
        }
      }

      return return_array;
    }
    
    #endregion
  }
}
