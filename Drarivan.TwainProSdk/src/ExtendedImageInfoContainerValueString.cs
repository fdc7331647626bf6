using System.ComponentModel;

namespace Drarivan.TwainProSdk
{  
  /// <summary>	
  /// A container class to hold Extended Image Information values of type string.  Inherits from 
  /// <see cref="Drarivan.TwainProSdk.ExtendedImageInfoContainerValue"/>.
  /// </summary>
  public class ExtendedImageInfoContainerValueString : ExtendedImageInfoContainerValue
  {
    /// <summary>	
    /// Gets the string value of extended image information.
    /// </summary>	    
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("A string value of extended image info.")]
    public string Value { get { return myValue; } }

    /// <summary>
    /// The value starts empty and stays non-null unless SetValue is given null.
    /// </summary>
    private string myValue = "";

    internal ExtendedImageInfoContainerValueString()
    {      
    }                      

    internal void SetValue(string theValue)
    {
        myValue = theValue;
    }
  }	
}
