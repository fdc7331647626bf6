/*
 * Enumerates units for scaling: NoScaleUnit is zero, pixels are one and twips are two.
 */
namespace ZenviVia {
    using System.Runtime.InteropServices;
    
    [Guid("CCC681C5-8BB1-4D09-9EEF-B498A52ABDDD")]
    public enum ScaleUnits {

        NoScaleUnit = 0,
        
        PixelScaleUnits = 1,
        
        TwipsScaleUnits = 2,
    }
}
