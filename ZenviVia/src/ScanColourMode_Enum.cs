/*
 * Lists scan colour modes with fixed values, from zero for BlackWhite through four for
 * AutoGrayscale, as COM callers see them.
 */
namespace ZenviVia {
    using System.Runtime.InteropServices;
    
    [Guid("8F503EBD-A4BD-47D5-B7C3-37D78B3E8673")]
    public enum ScanColourMode_Enum {
        
        BlackWhite = 0,
        
        Grayscale = 1,
        
        Colour = 2,
        
        AutoColour = 3,
        
        AutoGrayscale = 4,
    }
}
