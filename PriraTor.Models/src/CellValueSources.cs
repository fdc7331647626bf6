/*
 * NoAlternateSource to Plugin take 0 to 6 implicitly, and SqlDatabase to
 * IntegrationValueLookupTable are pinned to 7 to 19. The last twelve names alias values 0 to 6, so
 * parsing accepts any of them while formatting may return any name for a shared value.
 */
namespace PriraTor.Models
{
	public enum CellValueSources
	{ 
		NoAlternateSource,
		TextValue,
		QueryResult,
		LookupValue,
		SearchResult,
		Connector,
		Plugin,
		// Names that the main application uses for these values.
		SqlDatabase = 7,
		DynamicBrowse = 8,
		DynamicListThenBrowse = 9,
		IntegrationComboMode = 10,
		IntegrationBrowseMode = 11,
		ConnectorBrowse = 12,
		EdrmsDataMapping = 13,
		EdrmsWildcard = 14,
		SearchKeyField = 15,
		OdbcFullText = 16,
		OdbcPartialText = 17,
		IntegrationValueDisplayList = 18,
		IntegrationValueLookupTable = 19,
		/// <summary>
		/// From here each name reuses an earlier value, so None and CurrentRow are both 0 and
		/// compare equal.
		/// </summary>
		None = NoAlternateSource,
		CurrentRow = NoAlternateSource,
		StaticValue = TextValue,
		SqlQuery = QueryResult,
		Database = QueryResult,
		Odbc = QueryResult,
		ListLookup = LookupValue,
		SearchForm = SearchResult,
		SearchKfiEdrms = Connector,
		Edrms = Connector,
		AlternativeConnector = Plugin,
		SearchAlternateEdrmsPlugin = Plugin,
	}
}
