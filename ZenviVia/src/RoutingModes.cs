/*
 * Lists the ways a route can be chosen, with fixed integer values that COM callers see, and keeps
 * value 4 under its deprecated name.
 */
namespace ZenviVia {
    using System.Runtime.InteropServices;
    
    [Guid("1A49526F-DF5D-4B90-A847-3A4E734B30D3")]
    public enum RoutingModes {
        
        RouteUsingBcr = 0,
        
        RouteUsingOcr = 1,
        
        RouteUsingFolders = 2,
        
        RouteUsingKfi = 3,
        
        RouteToFax_Deprecated = 4,
        
        RouteUsingFormsRecognition = 5,
    }
}
