// Stand-in for Eltelix.PIA.DataAccess.DataObjects (the Raiser's Edge 7 vendor's .NET data-object wrappers): the
// element names of a constituent, by which a constituent record's fields are read (CRecord["name"] in the
// Interop.DRAVOLIN stand-in). Only the names that the Raiser's Edge connector reads are here.
namespace Eltelix.PIA.DataAccess.DataObjects
{
	public static class Constituent
	{
		public static class ElementNames
		{
			public const string Annotation = "CON_ANNOTATION";
			public const string NAME = "CON_DIS_NAME";
			public const string FIRSTNAME = "CON_FIRST_NAME";
			public const string MIDDLENAME = "CON_MID_NAME";
			public const string LASTNAME = "CON_LAST_NAME";
			public const string MAIDENNAME = "CON_MAIDEN_NAME";
			public const string NICKNAME = "CON_NICKNAME";
			public const string Gender = "CON_GENDER";
			public const string BIRTHDATE = "CON_DATE_OF_BIRTH";
			public const string MaritalStatus = "CON_MARITAL_STATUS";
			public const string BIRTHPLACE = "CON_BIRTHPLACE";
			public const string Religion = "CON_RELIGION_ID";
			public const string Ethnicity = "CON_ETHNICITY";
			public const string Target = "CON_TARGET";
			public const string Income = "CON_INCOME";
			public const string ReceiptType = "CON_RECEIPT_TYPE";
			public const string TITLE = "CON_TITLE_1";
			public const string NAMETITLE = "CON_TITLE_2";
			public const string SUFFIX = "CON_SUFFIX_1";
			public const string NAMESUFFIX = "CON_SUFFIX_2";
			public const string Deceased = "CON_DECEASED";
			public const string DECEASEDDATE = "CON_DATE_OF_DEATH";
			public const string NOVALIDADDRESSES = "CON_NO_VALID_ADDRESSES";
		}
	}
}
