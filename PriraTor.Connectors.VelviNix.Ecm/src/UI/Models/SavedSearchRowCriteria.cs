/*
 * One saved search row, holding a field name, a view level, three search values and an AndSearch
 * flag.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.UI.Models
{
    public class SavedSearchRowCriteria
    {
        #region - Properties -

        public string FieldName { get; set; }

        public int ViewLevel { get; set; }

        public string SearchValue1 { get; set; }

        public string SearchValue2 { get; set; }

        public string SearchValue3 { get; set; }

        public bool AndSearch { get; set; }

        #endregion

        #region - Methods -

        /// <summary>
        /// A memberwise copy is enough here because every property is a string, an int or a bool,
        /// and strings cannot be changed in place.
        /// </summary>
        public SavedSearchRowCriteria DeepClone()
        {
            return (SavedSearchRowCriteria)MemberwiseClone();
        }

        #endregion
    }
}
