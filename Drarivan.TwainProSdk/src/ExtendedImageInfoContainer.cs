using System.ComponentModel;

namespace Drarivan.TwainProSdk
{  
  /// <summary>	
  /// A container class for containers of extended image information.  Since more than one 
  /// extended image information type may be possible, a container has been provided to hold each type.
  /// </summary>
  public class ExtendedImageInfoContainer
  {
    /// <summary>	
    /// The collection property allows the developer to access a collection of container values. 
    /// </summary>
    [Browsable(false)]
    public ExtendedImageInfoContainerValueCollection Values 
    { 
      get { return valueCollection; } 
    }

    /// <summary>	
    /// Identifies which Extended Image Information value to request.  
    /// </summary>	    
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("The extended image info identification.")]
    public int ExtendedImageInfo { get { return myExtendedImageInfo; } }

    /// <summary>
    /// The collection is created once in the constructor and is readonly, so Values always returns
    /// the same non-null instance.
    /// </summary>
    internal readonly ExtendedImageInfoContainerValueCollection valueCollection;
    internal int myExtendedImageInfo;

    /// <summary>
    /// The identifier is stored as given and has no public setter.
    /// </summary>
    internal ExtendedImageInfoContainer(int extendedImageInfo)
    {
        valueCollection = new ExtendedImageInfoContainerValueCollection();

        myExtendedImageInfo = extendedImageInfo;
    }
  }
}
