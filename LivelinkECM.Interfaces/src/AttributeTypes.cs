namespace LivelinkECM.Interfaces
{
    /// <summary>
    /// Values are numeric codes; the predefined kinds are negative and the custom field kinds
    /// positive, so keep them distinct.
    /// </summary>
    public enum AttributeTypes
    {
        //Predefined values
        Date = -7,
        Real = -4,
        StringField = -1,
        Unknown = -9999,

        //Custom Field Types
        Boolean = 5,
        DatePopup = 13,
        IntegerPopup = 12,
        Integer = 2,
        RealPopup = 20,
        Set = -18,
        StringMulti = 11,
        StringPopup = 10,
        User = 14,

        // The names that the plug-in (074) uses for the same codes.
        String = StringField,
        Text = StringField,
        NVarChar = StringField,
        MultiLineString = StringMulti,
        MultilineText = StringMulti,
        NVarCharMultiLine = StringMulti,
        PopupString = StringPopup,
        TextPopup = StringPopup,
        NVarCharPopup = StringPopup,
        PopupInteger = IntegerPopup,
        PopupDate = DatePopup,
        PopupReal = RealPopup,

        // The names that the 10.5 web-services back end (064) uses for the same codes.
        MultiLine = StringMulti,
        EnumString = StringPopup,
        EnumInteger = IntegerPopup,
        EnumReal = RealPopup,
        EnumDate = DatePopup,

        // The names that the 10.0 web-services back end (063) uses for the same codes.
        ATTRIBUTE_TYPE_SET = Set,
        ATTRIBUTE_TYPE_STRING = StringField,
        ATTRIBUTE_TYPE_STRING_COMBO = StringPopup,
        ATTRIBUTE_TYPE_USER_COMBO = User,
        ATTRIBUTE_TYPE_INT = Integer,
        ATTRIBUTE_TYPE_INT_COMBO = IntegerPopup,
        ATTRIBUTE_TYPE_REAL = Real,
        ATTRIBUTE_TYPE_REAL_COMBO = RealPopup,
        ATTRIBUTE_TYPE_DATE = Date,
        ATTRIBUTE_TYPE_DATE_COMBO = DatePopup,
        ATTRIBUTE_TYPE_BOOLEAN = Boolean,
        ATTRIBUTE_TYPE_MULTILINE = StringMulti,
    }
}
