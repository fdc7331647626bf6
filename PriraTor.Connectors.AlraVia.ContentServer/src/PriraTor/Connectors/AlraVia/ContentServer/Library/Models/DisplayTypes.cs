/*
 * Three display modes, List, Featured and Hidden, with implicit values 0 to 2.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    public enum DisplayTypes
    {
        List,
        Featured,
        Hidden
    }
}
