using System;
using System.Collections;
using System.ComponentModel;

namespace Drarivan.TwainProSdk
{  
  /// <summary>	
  /// A collection of container values whose underlying value is the same as the containing 
  /// instance of <see cref="Drarivan.TwainProSdk.ExtendedImageInfoContainer"/>.
  /// </summary>
  public class ExtendedImageInfoContainerValueCollection : CollectionBase
  {      
    /// <summary>	
    /// Gets or sets the element at the given index.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Gets or sets the element at the given index.")]
    public ExtendedImageInfoContainerValue this[int index]
    {
      // The cast relies on every entry being an ExtendedImageInfoContainerValue. The typed members
      // of this class only add that type.
      get { return (ExtendedImageInfoContainerValue) List[index]; }
      set { List[index] = value; }
    }
        		
    /// <summary>
    /// Adds a container value to the collection and returns its index.
    /// </summary>
    public int Add(ExtendedImageInfoContainerValue value)
    {
      return List.Add(value);
    }
        
    /// <summary>
    /// Returns the index of a specific container value in the collection.
    /// </summary>
    public int IndexOf(ExtendedImageInfoContainerValue value)
    {
      return List.IndexOf(value);
    }
    
    /// <summary>
    /// Inserts a container value into the collection at a specific index.
    /// </summary>
    public void Insert(int index, ExtendedImageInfoContainerValue value)
    {
      List.Insert(index, value);
    }
    
    /// <summary>
    /// Removes a container value from the collection.
    /// </summary>
    public void Remove(ExtendedImageInfoContainerValue value)
    {
      // CollectionBase throws ArgumentException when the value is not in the list.
      List.Remove(value);
    }
    
    /// <summary>
    /// Determines whether a container value is a member of the collection.
    /// </summary>
    public bool Contains(ExtendedImageInfoContainerValue value)
    {
        return List.Contains(value);
    }
	
    /// <summary>
    /// Copies the collection to an array.
    /// </summary>
    public void CopyTo(ExtendedImageInfoContainerValue[] array, int index)
	  {
        // As in DataSourceCollection.CopyTo, items that do not fit in the array are skipped rather
        // than raising an error.
        for (int i=0; ((i < Count) && ((index + i) < array.Length)); i++)			
			    array[i + index] = this[i]; 
    }       

    /// <summary>
    /// The internal constructor means only this assembly creates the collection, inside
    /// ExtendedImageInfoContainer.
    /// </summary>
    internal ExtendedImageInfoContainerValueCollection()
    {      
    }                      
  }	
}
