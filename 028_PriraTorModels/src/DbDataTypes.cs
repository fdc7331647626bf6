namespace PriraTor.Models
{
	public enum DbDataTypes
	{
		/// <summary>
		/// The value 1 is skipped. Each unnumbered member is one more than the previous member, so
		/// DbInteger is 3 and DbChar is 129.
		/// </summary>
		DbEmpty,
		DbSmallInt = 2,
		DbInteger,
		DbSingle,
		DbDouble,
		DbCurrency,
		DbDate,
		DbBSTR,
		DbIDispatch,
		DbError,
		DbBoolean,
		DbVariant,
		DbIUnknown,
		DbDecimal,
		DbTinyInt = 16,
		DbUnsignedTinyInt,
		DbUnsignedSmallInt,
		DbUnsignedInt,
		DbBigInt,
		DbUnsignedBigInt,
		/// <summary>
		/// Each explicit value restarts the count, so the values 22 to 63 are unused.
		/// </summary>
		DbFileTime = 64,
		DbGUID = 72,
		DbBinary = 128,
		DbChar,
		DbWChar,
		DbNumeric,
		DbUserDefined,
		DbDBDate,
		DbDBTime,
		DbDBTimeStamp,
		DbChapter,
		DbPropVariant = 138,
		DbVarNumeric,
		/// <summary>
		/// DbVarChar is 200, so DbLongVarBinary ends at 205.
		/// </summary>
		DbVarChar = 200,
		DbLongVarChar,
		DbVarWChar,
		DbLongVarWChar,
		DbVarBinary,
		DbLongVarBinary,
		DbArray = 8192,
		Document = 1,

	}
}
