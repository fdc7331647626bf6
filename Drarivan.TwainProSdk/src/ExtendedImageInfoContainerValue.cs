namespace Drarivan.TwainProSdk
{
  /// <summary>	
  /// A basic container class to hold container elements.
  /// </summary>
  public class ExtendedImageInfoContainerValue
  {
      /// <summary>
      /// The internal constructor limits creation to this assembly. The Float and String subclasses
      /// carry the actual data.
      /// </summary>
      internal ExtendedImageInfoContainerValue()
      {
      }
  }
}
