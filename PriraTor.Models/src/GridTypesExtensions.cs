namespace PriraTor.Models
{
    public static class GridTypesExtensions
    {
        /// <summary>
        /// True for grids whose rows come from a data source (a database query, an XML file or a
        /// connector) and not from recognition or manual entry.
        /// </summary>
        public static bool IsDataSource(this GridTypes grid_type)
        {
            switch (grid_type)
            {
                case GridTypes.SQL:
                case GridTypes.ODBC:
                case GridTypes.XML:
                case GridTypes.KfiConnector:
                case GridTypes.AlternativeConnector:
                    return true;
                default:
                    return false;
            }
        }
    }
}
