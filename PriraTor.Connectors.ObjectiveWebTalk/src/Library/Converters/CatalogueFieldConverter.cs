/*
 * Maps a connector-side CatalogueField onto the generated UpdateMetadata catalogue-field type by
 * copying its catalogue id, field id and value one for one.
 */
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata;
using PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes;

namespace PriraTor.Connectors.ObjectiveWebTalk.Library.Converters
{
	internal static class CatalogueFieldConverter
	{
		public static catalogueFieldsTypeCatalogueField ConvertToMetadataCatalogueField(CatalogueField catalogue_field)
		{ 
			// A null catalogue_field throws here, because its properties are read with no null
			// check.
			return new catalogueFieldsTypeCatalogueField
			{
				idCatalogue = catalogue_field.Catalogue,
				idField = catalogue_field.Field,
				value = catalogue_field.Value
			};
		}	
	}
}
