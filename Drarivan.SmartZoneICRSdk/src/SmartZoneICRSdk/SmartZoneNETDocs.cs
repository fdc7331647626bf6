/*
 * Declares the enumerations the SDK shares: evaluation mode, field type, recognition language and
 * error verbosity. Aliases hold the same number as their counterpart, so at run time Date and
 * DateRecognition are one value, and converting 40 to text may print either name.
 */
using System.ComponentModel;

namespace Drarivan.SmartZoneICRSdk
{
    public enum EvaluationMode
    {
        TrialDialog = 0,
        Timeout = 1,
    }

    /// <summary>
    /// Values are spaced apart rather than consecutive. Unknown sits at 255, the largest value a
    /// byte can hold.
    /// </summary>
    public enum FieldType
    {
        GeneralText = 0,
        Currency = 10,
        CurrencyPlus = 20,
        Date = 40,
        Email = 50,
        SocialSecurityNumber = 60,
        Time = 70,
        UnitedStatesPhoneNumber = 80,
        URL = 130,
        RegularExpression = 140,
        DataValidationList = 150,
        Unknown = 255,
        // Later names the application uses. Those with a counterpart above share its value; the
        // others are new field types.
        None = GeneralText,
        CurrencyRecognition = Currency,
        DateRecognition = Date,
        AllAlphaRecognition = 160,
        AlphaNumericRecognition = 170,
        ArithmeticRecognition = 180,
        BarcodeRecognition = 190,
        NumericRecognition = 200,
        DecimalRecognition = 210,
    }

    /// <summary>
    /// Browsable(true) lets designers such as a PropertyGrid list values of this type.
    /// </summary>
    [Browsable(true)]
    public enum Language
    {
        English = 0,
        Danish = 1,
        Dutch = 2,
        Finnish = 3,
        French = 4,
        German = 5,
        Italian = 6,
        Norwegian = 7,
        Portuguese = 8,
        Spanish = 9,
        Swedish = 10,
        WesternEuropean = 255,
        // Later name sharing WesternEuropean.
        WestEurope = WesternEuropean,
    }

    public enum ErrorLevelInfo
    {
        Production = 0,
        Development = 1,
        Detailed = 2,
    }
}
