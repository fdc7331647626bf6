using System;
 
using System.ComponentModel;
using System.Collections;
using System.Runtime.InteropServices;

namespace Drarivan.TwainProSdk
{  
	/// <summary>
	/// A ReadOnly collection that identifies possible Data Sources.
	/// </summary>
	public class DataSourceCollection : ReadOnlyCollectionBase, IDisposable
	{
    #region DataSourceCollection Implementation

		private IntPtr twainDeviceId = IntPtr.Zero;
		private int listCount;

    /// <summary>
    /// The names are read once, at construction, by first asking for the count and then fetching
    /// each name by index. The collection does not refresh afterwards.
    /// </summary>
    public DataSourceCollection(TwainDevice twainDevice) 
		{ 
      twainDeviceId = twainDevice.GetTwainDeviceId();
    
      int ret = 0;
			int i;
            
			ret = WorkerImports.WorkerGetDataSourceCount(twainDeviceId, out listCount);
      if (ret != 0)
      {
        ErrorHandler.HandleError(twainDeviceId,ret);  			
      }	
	
			// A count of zero gives an empty collection.
			String[] myList = new String[listCount];
                      				
			for (i = 0; i < listCount; i++)
			{				
				IntPtr list;
        
				ret = WorkerImports.WorkerGetDataSourceList(twainDeviceId, i, out list);
        if (ret != 0)
        {
          ErrorHandler.HandleError(twainDeviceId,ret);  			
        }
        
				// Names arrive as ANSI strings. PtrToStringAnsi returns null for a zero pointer,
				// so that entry would be null.
				myList[i]	= Marshal.PtrToStringAnsi(list);
			}
			
			InnerList.AddRange(myList);
		}

		/// <summary>
    /// Gets the element at the given index.
    /// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Gets the element at the given index.")]
		public string this[int index]
		{
			get
			{
				return InnerList[index].ToString();
			}
		}

		/// <summary>
    /// Determines the index of a specific element in the collection.
    /// </summary>
		public int IndexOf(string value)
		{
			return InnerList.IndexOf(value);
		}

		/// <summary>
    /// Determines whether a value is a member of the collection.
    /// </summary>
		public bool Contains(string value)	
		{
			return InnerList.Contains(value);
		}
	
		/// <summary>
    /// Copies the collection to an array.
    /// </summary>
		public void CopyTo(string[] array, int index)
		{
			// Copying stops at the end of the destination array instead of throwing. For example,
			// with Count 5, array length 4 and index 2, only two items are copied.
			for (int i = 0; ((i < Count) && ((index + i) < array.Length)); i++)			
			{
				array[i + index] = this[i];
			}
		}

		/// <summary>
    /// Gets or sets the index of the currently selected Data Source.  Valid values are in the range zero to 
    /// Count-1.
    /// </summary>
		[DefaultValue(true)]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Returns the index of the currently selected Data Source.")]
		public int Current
		{
			get
			{
        int ret = 0;
        int result;
        				
        // The current index comes straight from the native side and is not checked against Count
        // here.
        ret = WorkerImports.WorkerGetCurrentDataSource(twainDeviceId, out result);

 			  if (ret != 0)
        {
          ErrorHandler.HandleError(twainDeviceId,ret); 				
        }        
        
        return result;
 			}
			set
			{
        int ret = 0;
      		
        // The index is passed to the native side as is. This setter does not check it against zero
        // to Count-1.
        ret = WorkerImports.WorkerSetDataSource(twainDeviceId, value);
 			  
        if (ret != 0)
        {
          ErrorHandler.HandleError(twainDeviceId,ret); 				
        }        
      }
		}

    #endregion

    #region Finalization	
    
    /// <summary>
		/// Releases the underlying unmanaged DLL that provides the TWAIN functionality.
		/// </summary>
		public void Dispose()
    {
      // This object will be cleaned up by the Dispose method.
      // Therefore, you should call GC.SupressFinalize to
      // take this object off the finalization queue
      // and prevent finalization code for this object
      // from executing a second time.
      GC.SuppressFinalize(this);
    }

    #endregion	
	}	
}
