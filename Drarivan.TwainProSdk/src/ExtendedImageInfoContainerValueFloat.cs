using System.ComponentModel;

namespace Drarivan.TwainProSdk
{  
  /// <summary>	
  /// A container class to hold extended image information values of type float.  Inherits from 
  /// <see cref="Drarivan.TwainProSdk.ExtendedImageInfoContainerValue"/>.
  /// </summary>
  public class ExtendedImageInfoContainerValueFloat : ExtendedImageInfoContainerValue
  {
    /// <summary>	
    /// Gets the float value of extended image information.
    /// </summary>	    
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("A float value of extended image info.")]
	  public float Value { get { return myValue; } }

    /// <summary>
    /// The value reads -1 until SetValue runs, and the public surface is read-only.
    /// </summary>
    private float myValue = -1;

    internal ExtendedImageInfoContainerValueFloat()
    {      
    }                      

    internal void SetValue(float theValue)
    {
        myValue = theValue;
    }
  }	
}
