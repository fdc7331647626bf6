using System;
using System.ComponentModel;
using System.Threading;
 
using System.Windows.Forms;

namespace Drarivan.TwainProSdk
{  
	/// <summary>
  /// The Licensing class contains the properties and methods associated with TWAIN Pro SDK distribution 
  /// licenses. 
  /// <para>
  /// The Licensing class must be instantiated as an independent object before passing it to the TWAIN Pro 
  /// object constructor.  Further uses of Licensing must then be initiated through the instantiated TWAIN 
  /// Pro object.  To specify a TWAIN Pro SDK license, set the name of the solution to be used and the solution 
  /// key via the provided methods of this class.
  /// </para>  
  /// <para>
  /// When using an evaluation version of the SDK, the license prompt will provide the option to run in demo mode
  /// instead of in evaluation mode.  When running the SDK in demo mode, special versions of the SDK DLLs will be required.
  /// More information about the demo mode setting is available in the TWAIN Pro SDK online _documentation.
  /// </para>  
	/// </summary>
	public class Licensing : IDisposable
	{
		#region Licensing Implementation

		private IntPtr workspace = IntPtr.Zero;

    public Licensing(IntPtr pWorkId)
    {
      // The workspace pointer is stored as is and is passed to every worker call.
      workspace = pWorkId;
    }
		
		#endregion

		#region Public Methods

    /*! <added version="7.0"/> */
    /// <summary>
    /// Specifies the solution name that will be used with SDK distribution licenses.  The solution name must be specified
    /// or the distribution license cannot be obtained.
    /// </summary>
    /// <param name="solutionName">The solution name. </param> 
    public void SetSolutionName(string solutionName)
    {         
      WorkerImports.WorkerSetSolutionName(workspace, solutionName);
    }

    /*! <added version="7.0"/> */
    /// <summary>
    /// Provides the SDK distribution license solution key portions used to obtain distribution licenses from our license server.
    /// </summary>
    /// <param name="key1">The first 4-byte portion of the solution key. </param> 
    /// <param name="key2">The second 4-byte portion of the solution key. </param> 
    /// <param name="key3">The third 4-byte portion of the solution key. </param> 
    /// <param name="key4">The fourth 4-byte portion of the solution key. </param> 
    public void SetSolutionKey(long key1, long key2, long key3, long key4)
    {      
      // Each key is accepted in the range Int32.MinValue to UInt32.MaxValue, so it may be given
      // either as a signed or as an unsigned 32-bit number.
      if (key1 < 0)
      {
        if (key1 < Int32.MinValue)
        {
          throw new ArgumentOutOfRangeException("key1", "Please use a supplied solution key.");                    
        }           
      }
      else if (key1 > UInt32.MaxValue)
      {
        throw new ArgumentOutOfRangeException("key1", "Please use a supplied solution key.");                
      }
      
      if (key2 < 0)
      {
        if (key2 < Int32.MinValue)
        {
          throw new ArgumentOutOfRangeException("key2", "Please use a supplied solution key.");                 
        }           
      }
      else if (key2 > UInt32.MaxValue)
      {
        throw new ArgumentOutOfRangeException("key2", "Please use a supplied solution key.");                 
      }

      if (key3 < 0)
      {
        if (key3 < Int32.MinValue)
        {
          throw new ArgumentOutOfRangeException("key3", "Please use a supplied solution key.");                   
        }           
      }
      else if (key3 > UInt32.MaxValue)
      {
        throw new ArgumentOutOfRangeException("key3", "Please use a supplied solution key.");                
      }

      if (key4 < 0)
      {
        if (key4 < Int32.MinValue)
        {
          throw new ArgumentOutOfRangeException("key4", "Please use a supplied solution key.");                  
        }           
      }
      else if (key4 > UInt32.MaxValue)
      {
        throw new ArgumentOutOfRangeException("key4", "Please use a supplied solution key.");                 
      } 

      // In an unchecked context the cast keeps the low 32 bits, so -1 becomes 4294967295 and a
      // signed key maps to the same bits as its unsigned form.
      WorkerImports.WorkerSetSolutionKey(workspace, (uint) key1, (uint) key2, (uint) key3, (uint) key4);               
    }

    /*! <added version="7.0"/> */
    /// <summary>
    /// Provides the SDK end user OEM license key.
    /// </summary>
    /// <param name="oemKey">The OEM key. </param> 
    public void SetOEMLicenseKey(string oemKey)
    {                 
      WorkerImports.WorkerSetOEMLicenseKey(workspace, oemKey);                    
    }

    #endregion

		#region Public Properties
		
		/// <summary>	
		/// Indicates the way in which this component is limited in evaluation mode.
		/// </summary>	
    /// <note>
    /// When running in any evaluation mode, the development and end users must avoid distribution of the SDK. 
    /// </note>
    /// <note type="caution">
    /// Caution:  A fully licensed version of the Twain Pro SDK requires a distribution license for every solution distributed.
    /// For each solution, first use the SetSolutionName function, then set EvaluationMode to Automatic, and pass the 
    /// workspace pointer into an instance of TwainDevice.  This will trigger the distribution license acquisition process.
    /// If a distribution license cannot be obtained, the user will have the option to resume using the SDK in evaluation or
    /// demo mode.
    /// </note>
    [DefaultValue(EvaluationMode.Automatic)]		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Indicates the way in which this component is limited in evaluation mode.")]
		public EvaluationMode EvaluationMode
		{
			get
			{
				EvaluationMode result = EvaluationMode.Automatic;
				int modeVar = 0;
				int ret = 0;
				
        ret = WorkerImports.WorkerGetEvaluationMode(workspace, out modeVar);
				if (ret != 0)
				{
					ErrorHandler.HandleError(workspace,ret);
				}
		
				// Only Automatic and Timeout are mapped, and any other number comes back as
				// Automatic.
				switch (modeVar)			
				{
					case (int) Drarivan.TwainProSdk.EvaluationMode.Automatic:
            result = Drarivan.TwainProSdk.EvaluationMode.Automatic;
            break;
					case (int) Drarivan.TwainProSdk.EvaluationMode.Timeout:
		        result = (Drarivan.TwainProSdk.EvaluationMode.Timeout);
            break;
				}
				return result;			
			}
			set
			{
        // The enum is passed to the worker as its int value, and it is not validated here.
        WorkerImports.WorkerSetEvaluationMode(workspace, (int) value);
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
