/*
 * Declares the integer-backed enumerations that this namespace uses for countries, image formats,
 * import options, membership, name and phone formats, payments, pledges and general-ledger posting
 * of anonymous gifts. The types hold no state and have no methods; each member is just a named
 * integer. Every type except EST_OralDeclarationTaxClaimRule carries a GuidAttribute, so COM
 * interop sees it under a fixed identifier. Many types leave 0 unnamed, so default(T) or an
 * unassigned field of such a type holds a value that matches no member. No type is marked [Flags]
 * and most value runs are consecutive, so combining members with | yields another member, for
 * example 1 | 2 = 3.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Each country has an explicit value from 0 to 247: 1 to 5 list five countries first, and 6
    /// onward run in alphabetical order of name without repeating those five. The numbers are
    /// positions in this list, not the numeric codes of the ISO standard; Afghanistan is 6 here but
    /// 004 there. Putting a new country in alphabetical place would mean renumbering later members,
    /// which would change what an existing integer such as 84, Germany, denotes. Values 99 and 238
    /// both carry Vatican remarks; they are distinct, so an equality test against one never matches
    /// the other.
    /// </summary>
    [GuidAttribute("FFA87555-CA89-44A6-911D-112853685170")]
    public enum EST_ISOCountry
    {
        /// <summary>
        /// Zero is the default of the type, so a field that was never assigned reads as None rather
        /// than as a country; any integer outside 0 to 247 names no member at all.
        /// </summary>
        staticentryISOCountry_None = 0,

        ///<remarks>United States</remarks>
        staticentryISOCountry_UnitedStates = 1,

        ///<remarks>United Kingdom</remarks>
        staticentryISOCountry_UnitedKingdom = 2,

        ///<remarks>Canada</remarks>
        staticentryISOCountry_Canada = 3,

        ///<remarks>Australia</remarks>
        staticentryISOCountry_Australia = 4,

        ///<remarks>New Zealand</remarks>
        staticentryISOCountry_NewZealand = 5,

        ///<remarks>Afghanistan</remarks>
        staticentryISOCountry_Afghanistan = 6,

        ///<remarks>Åland Islands</remarks>
        staticentryISOCountry_AlandIslands = 7,

        ///<remarks>Albania</remarks>
        staticentryISOCountry_Albania = 8,

        ///<remarks>Algeria</remarks>
        staticentryISOCountry_Algeria = 9,

        ///<remarks>Samoa, American</remarks>
        staticentryISOCountry_AmericanSamoa = 10,

        ///<remarks>Andorra</remarks>
        staticentryISOCountry_Andorra = 11,

        ///<remarks>Angola</remarks>
        staticentryISOCountry_Angola = 12,

        ///<remarks>Anguilla</remarks>
        staticentryISOCountry_Anguilla = 13,

        ///<remarks>Antarctica</remarks>
        staticentryISOCountry_Antarctica = 14,

        ///<remarks>Antigua and Barbuda</remarks>
        staticentryISOCountry_AntiguaAndBarbuda = 15,

        ///<remarks>Argentina</remarks>
        staticentryISOCountry_Argentina = 16,

        ///<remarks>Armenia</remarks>
        staticentryISOCountry_Armenia = 17,

        ///<remarks>Aruba</remarks>
        staticentryISOCountry_Aruba = 18,

        ///<remarks>Austria</remarks>
        staticentryISOCountry_Austria = 19,

        ///<remarks>Azerbaijan</remarks>
        staticentryISOCountry_Azerbaijan = 20,

        ///<remarks>Bahamas</remarks>
        staticentryISOCountry_Bahamas = 21,

        ///<remarks>Bahrain</remarks>
        staticentryISOCountry_Bahrain = 22,

        ///<remarks>Bangladesh</remarks>
        staticentryISOCountry_Bangladesh = 23,

        ///<remarks>Barbados</remarks>
        staticentryISOCountry_Barbados = 24,

        ///<remarks>Belarus</remarks>
        staticentryISOCountry_Belarus = 25,

        ///<remarks>Belgium</remarks>
        staticentryISOCountry_Belgium = 26,

        ///<remarks>Belize</remarks>
        staticentryISOCountry_Belize = 27,

        ///<remarks>Benin</remarks>
        staticentryISOCountry_Benin = 28,

        ///<remarks>Bermuda</remarks>
        staticentryISOCountry_Bermuda = 29,

        ///<remarks>Bhutan</remarks>
        staticentryISOCountry_Bhutan = 30,

        ///<remarks>Bolivia</remarks>
        staticentryISOCountry_Bolivia = 31,

        ///<remarks>Bosnia and Herzegovina</remarks>
        staticentryISOCountry_BosniaAndHerzegovina = 32,

        ///<remarks>Botswana</remarks>
        staticentryISOCountry_Botswana = 33,

        ///<remarks>Bouvet Island</remarks>
        staticentryISOCountry_BouvetIsland = 34,

        ///<remarks>Brazil</remarks>
        staticentryISOCountry_Brazil = 35,

        ///<remarks>British Indian Ocean Territory</remarks>
        staticentryISOCountry_BritishIndianOceanTerritory = 36,

        ///<remarks>Brunei Darussalam</remarks>
        staticentryISOCountry_BruneiDarussalam = 37,

        ///<remarks>Bulgaria</remarks>
        staticentryISOCountry_Bulgaria = 38,

        ///<remarks>Burkina Faso</remarks>
        staticentryISOCountry_BurkinaFaso = 39,

        ///<remarks>Burundi</remarks>
        staticentryISOCountry_Burundi = 40,

        ///<remarks>Cambodia</remarks>
        staticentryISOCountry_Cambodia = 41,

        ///<remarks>Cameroon</remarks>
        staticentryISOCountry_Cameroon = 42,

        ///<remarks>Cape Verde</remarks>
        staticentryISOCountry_CapeVerde = 43,

        ///<remarks>Cayman Islands</remarks>
        staticentryISOCountry_CaymanIslands = 44,

        ///<remarks>Central African Republic</remarks>
        staticentryISOCountry_CentralAfricanRepublic = 45,

        ///<remarks>Chad</remarks>
        staticentryISOCountry_Chad = 46,

        ///<remarks>Chile</remarks>
        staticentryISOCountry_Chile = 47,

        ///<remarks>China</remarks>
        staticentryISOCountry_China = 48,

        ///<remarks>Christmas Island</remarks>
        staticentryISOCountry_ChristmasIsland = 49,

        ///<remarks>Cocos (Keeling) Islands</remarks>
        staticentryISOCountry_CocosIslands = 50,

        ///<remarks>Colombia</remarks>
        staticentryISOCountry_Colombia = 51,

        ///<remarks>Comoros</remarks>
        staticentryISOCountry_Comoros = 52,

        ///<remarks>Congo</remarks>
        staticentryISOCountry_Congo = 53,

        ///<remarks>Congo, the Democratic Republic of the</remarks>
        staticentryISOCountry_DemocraticRepublicOfCongo = 54,

        ///<remarks>Cook Islands</remarks>
        staticentryISOCountry_CookIslands = 55,

        ///<remarks>Costa Rica</remarks>
        staticentryISOCountry_CostaRica = 56,

        ///<remarks>Côte d'Ivoire</remarks>
        staticentryISOCountry_CoteDivoire = 57,

        ///<remarks>Croatia</remarks>
        staticentryISOCountry_Croatia = 58,

        ///<remarks>Cuba</remarks>
        staticentryISOCountry_Cuba = 59,

        ///<remarks>Cyprus</remarks>
        staticentryISOCountry_Cyprus = 60,

        ///<remarks>Czech Republic</remarks>
        staticentryISOCountry_CzechRepublic = 61,

        ///<remarks>Denmark</remarks>
        staticentryISOCountry_Denmark = 62,

        ///<remarks>Djibouti</remarks>
        staticentryISOCountry_Djibouti = 63,

        ///<remarks>Dominica</remarks>
        staticentryISOCountry_Dominica = 64,

        ///<remarks>Dominican Republic</remarks>
        staticentryISOCountry_DominicanRepublic = 65,

        ///<remarks>Ecuador</remarks>
        staticentryISOCountry_Ecuador = 66,

        ///<remarks>Egypt</remarks>
        staticentryISOCountry_Egypt = 67,

        ///<remarks>El Salvador</remarks>
        staticentryISOCountry_ElSalvador = 68,

        ///<remarks>Equatorial Guinea</remarks>
        staticentryISOCountry_EquatorialGuinea = 69,

        ///<remarks>Eritrea</remarks>
        staticentryISOCountry_Eritrea = 70,

        ///<remarks>Estonia</remarks>
        staticentryISOCountry_Estonia = 71,

        ///<remarks>Ethiopia</remarks>
        staticentryISOCountry_Ethiopia = 72,

        ///<remarks>Falkland Islands (Malvinas)</remarks>
        staticentryISOCountry_FalklandIslands = 73,

        ///<remarks>Faroe Islands</remarks>
        staticentryISOCountry_FaroeIslands = 74,

        ///<remarks>Fiji</remarks>
        staticentryISOCountry_Fiji = 75,

        ///<remarks>Finland</remarks>
        staticentryISOCountry_Finland = 76,

        ///<remarks>France</remarks>
        staticentryISOCountry_France = 77,

        ///<remarks>French Guiana</remarks>
        staticentryISOCountry_FrenchGuiana = 78,

        ///<remarks>French Polynesia</remarks>
        staticentryISOCountry_FrenchPolynesia = 79,

        ///<remarks>French Southern Territories</remarks>
        staticentryISOCountry_FrenchSouthernTerritories = 80,

        ///<remarks>Gabon</remarks>
        staticentryISOCountry_Gabon = 81,

        ///<remarks>Gambia</remarks>
        staticentryISOCountry_Gambia = 82,

        ///<remarks>Georgia</remarks>
        staticentryISOCountry_Georgia = 83,

        ///<remarks>Germany</remarks>
        staticentryISOCountry_Germany = 84,

        ///<remarks>Ghana</remarks>
        staticentryISOCountry_Ghana = 85,

        ///<remarks>Gibraltar</remarks>
        staticentryISOCountry_Gibraltar = 86,

        ///<remarks>Greece</remarks>
        staticentryISOCountry_Greece = 87,

        ///<remarks>Greenland</remarks>
        staticentryISOCountry_Greenland = 88,

        ///<remarks>Grenada</remarks>
        staticentryISOCountry_Grenada = 89,

        ///<remarks>Guadeloupe</remarks>
        staticentryISOCountry_Guadeloupe = 90,

        ///<remarks>Guam</remarks>
        staticentryISOCountry_Guam = 91,

        ///<remarks>Guatemala</remarks>
        staticentryISOCountry_Guatemala = 92,

        ///<remarks>Guernsey</remarks>
        staticentryISOCountry_Guernsey = 93,

        ///<remarks>Guinea</remarks>
        staticentryISOCountry_Guinea = 94,

        ///<remarks>Guinea-Bissau</remarks>
        staticentryISOCountry_GuineaBissau = 95,

        ///<remarks>Guyana</remarks>
        staticentryISOCountry_Guyana = 96,

        ///<remarks>Haiti</remarks>
        staticentryISOCountry_Haiti = 97,

        ///<remarks>Heard Island and McDonald Islands</remarks>
        staticentryISOCountry_HeardIslandAndMcDonaldsIsland = 98,

        ///<remarks>Holy See (Vatican City State)</remarks>
        staticentryISOCountry_HolySee_VaticanCity = 99,

        ///<remarks>Honduras</remarks>
        staticentryISOCountry_Honduras = 100,

        ///<remarks>Hong Kong</remarks>
        staticentryISOCountry_HongKong = 101,

        ///<remarks>Hungary</remarks>
        staticentryISOCountry_Hungary = 102,

        ///<remarks>Iceland</remarks>
        staticentryISOCountry_Iceland = 103,

        ///<remarks>India</remarks>
        staticentryISOCountry_India = 104,

        ///<remarks>Indonesia</remarks>
        staticentryISOCountry_Indonesia = 105,

        ///<remarks>Iran, Islamic Republic of</remarks>
        staticentryISOCountry_Iran = 106,

        ///<remarks>Iraq</remarks>
        staticentryISOCountry_Iraq = 107,

        ///<remarks>Ireland</remarks>
        staticentryISOCountry_Ireland = 108,

        ///<remarks>Isle of Man</remarks>
        staticentryISOCountry_IsleOfMan = 109,

        ///<remarks>Israel</remarks>
        staticentryISOCountry_Israel = 110,

        ///<remarks>Italy</remarks>
        staticentryISOCountry_Italy = 111,

        ///<remarks>Jamaica</remarks>
        staticentryISOCountry_Jamaica = 112,

        ///<remarks>Japan</remarks>
        staticentryISOCountry_Japan = 113,

        ///<remarks>Jersey</remarks>
        staticentryISOCountry_Jersey = 114,

        ///<remarks>Jordan</remarks>
        staticentryISOCountry_Jordan = 115,

        ///<remarks>Kazakhstan</remarks>
        staticentryISOCountry_Kazakhstan = 116,

        ///<remarks>Kenya</remarks>
        staticentryISOCountry_Kenya = 117,

        ///<remarks>Kiribati</remarks>
        staticentryISOCountry_Kiribati = 118,

        ///<remarks>Korea, Democratic People's Republic of</remarks>
        staticentryISOCountry_DemocraticRepublicOfKorea = 119,

        ///<remarks>Korea, Republic of</remarks>
        staticentryISOCountry_RepublicOfKorea = 120,

        ///<remarks>Kuwait</remarks>
        staticentryISOCountry_Kuwait = 121,

        ///<remarks>Kyrgyzstan</remarks>
        staticentryISOCountry_Kyrgyzstan = 122,

        ///<remarks>Lao People's Democratic Republic</remarks>
        staticentryISOCountry_Lao = 123,

        ///<remarks>Latvia</remarks>
        staticentryISOCountry_Latvia = 124,

        ///<remarks>Lebanon</remarks>
        staticentryISOCountry_Lebanon = 125,

        ///<remarks>Lesotho</remarks>
        staticentryISOCountry_Lesotho = 126,

        ///<remarks>Liberia</remarks>
        staticentryISOCountry_Liberia = 127,

        ///<remarks>Libyan Arab Jamahiriya</remarks>
        staticentryISOCountry_LibyanArabJamahiriya = 128,

        ///<remarks>Liechtenstein</remarks>
        staticentryISOCountry_Liechtenstein = 129,

        ///<remarks>Lithuania</remarks>
        staticentryISOCountry_Lithuania = 130,

        ///<remarks>Luxembourg</remarks>
        staticentryISOCountry_Luxembourg = 131,

        ///<remarks>Macao</remarks>
        staticentryISOCountry_Macao = 132,

        ///<remarks>Macedonia, The Former Yugoslav Republic of</remarks>
        staticentryISOCountry_Macedonia = 133,

        ///<remarks>Madagascar</remarks>
        staticentryISOCountry_Madagascar = 134,

        ///<remarks>Malawi</remarks>
        staticentryISOCountry_Malawi = 135,

        ///<remarks>Malaysia</remarks>
        staticentryISOCountry_Malaysia = 136,

        ///<remarks>Maldives</remarks>
        staticentryISOCountry_Maldives = 137,

        ///<remarks>Mali</remarks>
        staticentryISOCountry_Mali = 138,

        ///<remarks>Malta</remarks>
        staticentryISOCountry_Malta = 139,

        ///<remarks>Marshall Islands</remarks>
        staticentryISOCountry_MarshallIslands = 140,

        ///<remarks>Martinique</remarks>
        staticentryISOCountry_Martinique = 141,

        ///<remarks>Mauritania</remarks>
        staticentryISOCountry_Mauritania = 142,

        ///<remarks>Mauritius</remarks>
        staticentryISOCountry_Mauritius = 143,

        ///<remarks>Mayotte</remarks>
        staticentryISOCountry_Mayotte = 144,

        ///<remarks>Mexico</remarks>
        staticentryISOCountry_Mexico = 145,

        ///<remarks>Micronesia, Federated States of</remarks>
        staticentryISOCountry_Micronesia = 146,

        ///<remarks>Moldova</remarks>
        staticentryISOCountry_Moldova = 147,

        ///<remarks>Monaco</remarks>
        staticentryISOCountry_Monaco = 148,

        ///<remarks>Mongolia</remarks>
        staticentryISOCountry_Mongolia = 149,

        ///<remarks>Montenegro</remarks>
        staticentryISOCountry_Montenegro = 150,

        ///<remarks>Montserrat</remarks>
        staticentryISOCountry_Montserrat = 151,

        ///<remarks>Morocco</remarks>
        staticentryISOCountry_Morocco = 152,

        ///<remarks>Mozambique</remarks>
        staticentryISOCountry_Mozambique = 153,

        ///<remarks>Myanmar</remarks>
        staticentryISOCountry_Myanmar = 154,

        ///<remarks>Namibia</remarks>
        staticentryISOCountry_Namibia = 155,

        ///<remarks>Nauru</remarks>
        staticentryISOCountry_Nauru = 156,

        ///<remarks>Nepal</remarks>
        staticentryISOCountry_Nepal = 157,

        ///<remarks>Netherlands</remarks>
        staticentryISOCountry_Netherlands = 158,

        ///<remarks>Netherlands Antilles</remarks>
        staticentryISOCountry_NetherlandsAntilles = 159,

        ///<remarks>New Caledonia</remarks>
        staticentryISOCountry_NewCaledonia = 160,

        ///<remarks>Nicaragua</remarks>
        staticentryISOCountry_Nicaragua = 161,

        ///<remarks>Niger</remarks>
        staticentryISOCountry_Niger = 162,

        ///<remarks>Nigeria</remarks>
        staticentryISOCountry_Nigeria = 163,

        ///<remarks>Niue</remarks>
        staticentryISOCountry_Niue = 164,

        ///<remarks>Norfolk Island</remarks>
        staticentryISOCountry_NorfolkIsland = 165,

        ///<remarks>Northern Mariana Islands</remarks>
        staticentryISOCountry_NorthernMarianaIslands = 166,

        ///<remarks>Norway</remarks>
        staticentryISOCountry_Norway = 167,

        ///<remarks>Oman</remarks>
        staticentryISOCountry_Oman = 168,

        ///<remarks>Pakistan</remarks>
        staticentryISOCountry_Pakistan = 169,

        ///<remarks>Palau</remarks>
        staticentryISOCountry_Palau = 170,

        ///<remarks>Palestinian Territory, Occupied</remarks>
        staticentryISOCountry_PalestinianTerritory = 171,

        ///<remarks>Panama</remarks>
        staticentryISOCountry_Panama = 172,

        ///<remarks>Papua New Guinea</remarks>
        staticentryISOCountry_PapuaNewGuinea = 173,

        ///<remarks>Paraguay</remarks>
        staticentryISOCountry_Paraguay = 174,

        ///<remarks>Peru</remarks>
        staticentryISOCountry_Peru = 175,

        ///<remarks>Philippines</remarks>
        staticentryISOCountry_Philippines = 176,

        ///<remarks>Pitcairn</remarks>
        staticentryISOCountry_Pitcairn = 177,

        ///<remarks>Poland</remarks>
        staticentryISOCountry_Poland = 178,

        ///<remarks>Portugal</remarks>
        staticentryISOCountry_Portugal = 179,

        ///<remarks>Puerto Rico</remarks>
        staticentryISOCountry_PuertoRico = 180,

        ///<remarks>Qatar</remarks>
        staticentryISOCountry_Qatar = 181,

        ///<remarks>Réunion</remarks>
        staticentryISOCountry_Reunion = 182,

        ///<remarks>Romania</remarks>
        staticentryISOCountry_Romania = 183,

        ///<remarks>Russian Federation</remarks>
        staticentryISOCountry_RussianFederation = 184,

        ///<remarks>Rwanda</remarks>
        staticentryISOCountry_Rwanda = 185,

        ///<remarks>Saint Barthélemy</remarks>
        staticentryISOCountry_SaintBarthelemy = 186,

        ///<remarks>Saint Helena</remarks>
        staticentryISOCountry_SaintHelena = 187,

        ///<remarks>Saint Kitts and Nevis</remarks>
        staticentryISOCountry_SaintKittsAndNevis = 188,

        ///<remarks>Saint Lucia</remarks>
        staticentryISOCountry_SaintLucia = 189,

        ///<remarks>Saint Martin (French Part)</remarks>
        staticentryISOCountry_SaintMartin = 190,

        ///<remarks>Saint Pierre and Miquelon</remarks>
        staticentryISOCountry_SaintPierreAndMiquelon = 191,

        ///<remarks>Saint Vincent and the Grenadines</remarks>
        staticentryISOCountry_SaintVincentAndTheGrenadines = 192,

        ///<remarks>Samoa</remarks>
        staticentryISOCountry_Somoa = 193,

        ///<remarks>San Marino</remarks>
        staticentryISOCountry_SanMarino = 194,

        ///<remarks>Sao Tome and Principe</remarks>
        staticentryISOCountry_SaoTomeAndPrincipe = 195,

        ///<remarks>Saudi Arabia</remarks>
        staticentryISOCountry_SaudiArabia = 196,

        ///<remarks>Senegal</remarks>
        staticentryISOCountry_Senegal = 197,

        ///<remarks>Serbia</remarks>
        staticentryISOCountry_Serbia = 198,

        ///<remarks>Seychelles</remarks>
        staticentryISOCountry_Seychelles = 199,

        ///<remarks>Sierra Leone</remarks>
        staticentryISOCountry_SierraLeone = 200,

        ///<remarks>Singapore</remarks>
        staticentryISOCountry_Singapore = 201,

        ///<remarks>Slovakia</remarks>
        staticentryISOCountry_Slovakia = 202,

        ///<remarks>Slovenia</remarks>
        staticentryISOCountry_Slovenia = 203,

        ///<remarks>Solomon Islands</remarks>
        staticentryISOCountry_SolomonIslands = 204,

        ///<remarks>Somalia</remarks>
        staticentryISOCountry_Somalia = 205,

        ///<remarks>South Africa</remarks>
        staticentryISOCountry_SouthAfrica = 206,

        ///<remarks>South Georgia and the South Sandwich Islands</remarks>
        staticentryISOCountry_SouthGeorgiaAndSouthSandwichIslands = 207,

        ///<remarks>Spain</remarks>
        staticentryISOCountry_Spain = 208,

        ///<remarks>Sri Lanka</remarks>
        staticentryISOCountry_SriLanka = 209,

        ///<remarks>Sudan</remarks>
        staticentryISOCountry_Sudan = 210,

        ///<remarks>Suriname</remarks>
        staticentryISOCountry_Suriname = 211,

        ///<remarks>Svalbard and Jan Mayen</remarks>
        staticentryISOCountry_SvalbardAndJanMayen = 212,

        ///<remarks>Swaziland</remarks>
        staticentryISOCountry_Swaziland = 213,

        ///<remarks>Sweden</remarks>
        staticentryISOCountry_Sweden = 214,

        ///<remarks>Switzerland</remarks>
        staticentryISOCountry_Switzerland = 215,

        ///<remarks>Syria</remarks>
        staticentryISOCountry_Syria = 216,

        ///<remarks>Taiwan</remarks>
        staticentryISOCountry_Taiwan = 217,

        ///<remarks>Tajikistan</remarks>
        staticentryISOCountry_Tajikistan = 218,

        ///<remarks>Tanzania, United Republic of</remarks>
        staticentryISOCountry_Tanzania = 219,

        ///<remarks>Thailand</remarks>
        staticentryISOCountry_Thailand = 220,

        ///<remarks>Timor-Leste</remarks>
        staticentryISOCountry_TimorLeste = 221,

        ///<remarks>Togo</remarks>
        staticentryISOCountry_Togo = 222,

        ///<remarks>Tokelau</remarks>
        staticentryISOCountry_Tokelau = 223,

        ///<remarks>Tonga</remarks>
        staticentryISOCountry_Tonga = 224,

        ///<remarks>Trinidad and Tobago</remarks>
        staticentryISOCountry_TrinidadAndTobago = 225,

        ///<remarks>Tunisia</remarks>
        staticentryISOCountry_Tunisia = 226,

        ///<remarks>Turkey</remarks>
        staticentryISOCountry_Turkey = 227,

        ///<remarks>Turkmenistan</remarks>
        staticentryISOCountry_Turkmenistan = 228,

        ///<remarks>Turks and Caicos Islands</remarks>
        staticentryISOCountry_TurksAndCaicosIslands = 229,

        ///<remarks>Tuvalu</remarks>
        staticentryISOCountry_Tuvalu = 230,

        ///<remarks>Uganda</remarks>
        staticentryISOCountry_Uganda = 231,

        ///<remarks>Ukraine</remarks>
        staticentryISOCountry_Ukraine = 232,

        ///<remarks>United Arab Emirates</remarks>
        staticentryISOCountry_UnitedArabEmirates = 233,

        ///<remarks>United States Minor Outlying Islands</remarks>
        staticentryISOCountry_UnitedStatesMinorOutlyingIslands = 234,

        ///<remarks>Uruguay</remarks>
        staticentryISOCountry_Uruguay = 235,

        ///<remarks>Uzbekistan</remarks>
        staticentryISOCountry_Uzbekistan = 236,

        ///<remarks>Vanuatu</remarks>
        staticentryISOCountry_Vanuatu = 237,

        ///<remarks>Vatican City</remarks>
        staticentryISOCountry_VaticanCity = 238,

        ///<remarks>Venezuela</remarks>
        staticentryISOCountry_Venezuela = 239,

        ///<remarks>Viet Nam</remarks>
        staticentryISOCountry_VietNam = 240,

        ///<remarks>Virgin Islands (British)</remarks>
        staticentryISOCountry_BritishVirginIslands = 241,

        ///<remarks>Virgin Islands (US)</remarks>
        staticentryISOCountry_USVirginIslands = 242,

        ///<remarks>Wallis and Futuna</remarks>
        staticentryISOCountry_WallisAndFutuna = 243,

        ///<remarks>Western Sahara</remarks>
        staticentryISOCountry_WesternSahara = 244,

        ///<remarks>Yemen</remarks>
        staticentryISOCountry_Yemen = 245,

        ///<remarks>Zambia</remarks>
        staticentryISOCountry_Zambia = 246,

        ///<remarks>Zimbabwe</remarks>
        staticentryISOCountry_Zimbabwe = 247,
    }

    /// <summary>
    /// Numbering starts at 1, so default(EST_ImageTypes) is 0 and names no format; Enum.IsDefined
    /// returns false for it, which is one way to tell an image type that was never set.
    /// </summary>
    [GuidAttribute("B7A6F4BC-5FC6-4845-8C02-605AE5CAFCCC")]
    public enum EST_ImageTypes
    {
        /// <summary>
        /// The member names the encoding only; this type carries no file extension or MIME string
        /// with it, so mapping to either means switching on these three values.
        /// </summary>
        staticentryImageType_GIF = 1,

        staticentryImageType_JPEG = 2,

        staticentryImageType_BMP = 3,
    }

    /// <summary>
    /// Four actions numbered 1 to 4; nothing in the type ties the numbers to an order of execution,
    /// so Validate being 3 does not place it after Update. The unassigned default 0 matches none of
    /// them.
    /// </summary>
    [GuidAttribute("90F99280-45B5-11D3-BDE9-00E02907E1E5")]
    public enum EST_ImportAction
    {
        staticentry_ImportAction_Import = 1,

        staticentry_ImportAction_Update = 2,

        staticentry_ImportAction_Validate = 3,

        staticentry_ImportAction_CreateFile = 4,
    }

    /// <summary>
    /// Three choices numbered 1 to 3 with 0 unnamed, so the default value is none of these.
    /// </summary>
    [GuidAttribute("9CE9FC80-45B7-11D3-BDE9-00E02907E1E5")]
    public enum EST_ImportFieldNames
    {
        staticentry_ImportNames_ImportFile = 1,

        /// <summary>
        /// Despite its name this member is 2, not 0, so testing a field against 0 to detect this
        /// case would miss it, and an unassigned field is not this member.
        /// </summary>
        staticentry_ImportNames_None = 2,

        staticentry_ImportNames_SeparateFile = 3,
    }

    /// <summary>
    /// Starts at 1, so an unset value of 0 names no separator. The members are choices, not
    /// characters: casting the character ',' to this type gives 44, not Comma.
    /// </summary>
    [GuidAttribute("37879CD0-45B7-11D3-BDE9-00E02907E1E5")]
    public enum EST_ImportFieldSeparator
    {
        staticentry_ImportSep_Comma = 1,

        staticentry_ImportSep_Tab = 2,

        staticentry_ImportSep_Semicolon = 3,

        staticentry_ImportSep_Space = 4,

        /// <summary>
        /// Other (5) carries no character in this type, so the enum value alone does not say which
        /// separator is used; the first four fix the character by their names.
        /// </summary>
        staticentry_ImportSep_Other = 5,
    }

    /// <summary>
    /// Values 1 and 2 only; 0 and anything above 2 are unnamed, and Enum.IsDefined rejects them.
    /// </summary>
    [GuidAttribute("F98F2030-45B6-11D3-BDE9-00E02907E1E5")]
    public enum EST_ImportFileFormat
    {
        staticentry_ImportFF_Delimited = 1,

        staticentry_ImportFF_FixedWidth = 2,
    }

    /// <summary>
    /// Here Selected is 1 and All is 2, the reverse of EST_ImportIncludeRecord, where All is 1;
    /// casting one type to the other therefore swaps the meaning, turning Selected fields into All
    /// records.
    /// </summary>
    [GuidAttribute("C9E4A370-46B0-11D3-BDEA-00E02907E1E5")]
    public enum EST_ImportIncludeField
    {
        staticentry_ImpIncField_Selected = 1,

        staticentry_ImpIncField_All = 2,
    }

    [GuidAttribute("9439B4A0-46B0-11D3-BDEA-00E02907E1E5")]
    public enum EST_ImportIncludeRecord
    {
        staticentry_ImpIncRec_All = 1,

        staticentry_ImpIncRec_Selected = 2,

        /// <summary>
        /// ChangedAsOf (3) names a mode only; the cut-off date itself is not part of this type.
        /// </summary>
        staticentry_ImpIncRec_ChangedAsOf = 3,
    }

    /// <summary>
    /// Three link choices 1 to 3; nothing in the type ranks them, so comparing members with &lt; or
    /// &gt; has no meaning beyond identity.
    /// </summary>
    [GuidAttribute("AD125B90-45B6-11D3-BDE9-00E02907E1E5")]
    public enum EST_ImportLinkField
    {
        staticentry_ImportLink_ImportID = 1,

        staticentry_ImportLink_ConstitID = 2,

        staticentry_ImportLink_SSN = 3,
    }

    /// <summary>
    /// Values 1 to 3 with 0 unnamed; a switch over this type covers every named case with three
    /// labels, and any other integer, including the default 0, reaches the default branch.
    /// </summary>
    [GuidAttribute("9BCEB8A7-6E90-49DE-A6BE-2609EE05C101")]
    public enum EST_ImportReceiptOption
    {
        staticentry_ImportReceiptOption_AnyConstit = 1,

        staticentry_ImportReceiptOption_DiffConstit = 2,

        staticentry_ImportReceiptOption_Anyway = 3,
    }

    /// <summary>
    /// Print is 1 and Preview is 2; an unset field is 0 and is neither.
    /// </summary>
    [GuidAttribute("F894A6F0-45B7-11D3-BDE9-00E02907E1E5")]
    public enum EST_ImportReportAction
    {
        staticentry_ImpReport_Print = 1,

        staticentry_ImpReport_Preview = 2,
    }

    [GuidAttribute("23B687D0-45B8-11D3-BDE9-00E02907E1E5")]
    public enum EST_ImportTextQualifier
    {
        staticentry_ImpTextQual_Quotation = 1,

        staticentry_ImpTextQual_Apostrophe = 2,

        /// <summary>
        /// Custom (3) carries no character in this type, unlike Quotation and Apostrophe, whose
        /// names already fix the character.
        /// </summary>
        staticentry_ImpTextQual_Custom = 3,

        /// <summary>
        /// None sits last at 4, so default(EST_ImportTextQualifier), which is 0, is not None; only
        /// the explicit value 4 means no qualifier.
        /// </summary>
        staticentry_ImpTextQual_None = 4,
    }

    /// <summary>
    /// Four kinds numbered 1 to 4 with 0 unnamed; Blank is 1, so a blank instruction is an explicit
    /// value, not the default.
    /// </summary>
    [GuidAttribute("42FC8715-B725-4E7E-98EE-D27538CB150A")]
    public enum EST_InstructionTypes
    {
        staticentryInstructionType_Blank = 1,

        staticentryInstructionType_New = 2,

        staticentryInstructionType_Cancel = 3,

        staticentryInstructionType_Setup = 4,
    }

    /// <summary>
    /// Two states, 1 and 2; the gap at 0 means a default-initialized status is neither assigned nor
    /// requested.
    /// </summary>
    [GuidAttribute("000010A7-E222-11D2-9FC4-00105A1C56C0")]
    public enum EST_JobAssignmentStatus
    {
        staticentryJobAssignmentStatusAssigned = 1,

        staticentryJobAssignmentStatusRequested = 2,
    }

    /// <summary>
    /// Without is 0 and With is 1, so the default is without a leading zero; a bool has to be
    /// mapped explicitly, because C# has no conversion from bool to an enum.
    /// </summary>
    [GuidAttribute("25620981-F7EC-11D2-9031-00C04F6489AF")]
    public enum EST_LeadingZero
    {
        staticentry_WithoutLeadingZero = 0,

        staticentry_WithLeadingZero = 1,
    }

    /// <summary>
    /// Seven kinds run 0 to 6 with no gap; Gift is 0 and therefore the default for an unassigned
    /// letter type.
    /// </summary>
    [GuidAttribute("1744D7D4-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_LetterTypes
    {
        staticentryLetterTypeGift = 0,

        staticentryLetterTypeAction = 1,

        staticentryLetterTypeMembership = 2,

        /// <summary>
        /// TypeLibVar(64) sets the TypeLibVarFlags.FHidden flag, so an exported COM type library
        /// marks this member hidden, while C# callers still see it and its value 3 stays in the
        /// 0-to-6 run.
        /// </summary>
        [TypeLibVar(64)]
        staticentryLetterTypeCovenantRenewals = 3,

        staticentryLetterTypeConstituent = 4,

        staticentryLetterTypeEvent = 5,

        staticentryLetterTypeAppeal = 6,
    }

    /// <summary>
    /// Seven services numbered 1 to 7 with 0 unnamed; each value selects one service, and since
    /// this is not a flags type a combination such as 1 | 2 gives 3, the third service, not both.
    /// </summary>
    [GuidAttribute("992AB831-C44B-11D3-910D-00C04F6489AF")]
    public enum EST_MailersEdgeDataServices
    {
        staticentryMEDataService_Eltelix = 1,

        staticentryMEDataService_USPS = 2,

        staticentryMEDataService_Lorton = 3,

        staticentryMEDataService_Accumail = 4,

        staticentryMEDataService_PelviVia = 5,

        staticentryMEDataService_AddressFinder = 6,

        staticentryMEDataService_PeopleFinder = 7,
    }

    /// <summary>
    /// AutoAddGift is 0, so an unset option reads as AutoAddGift; prompting needs the explicit
    /// value 1 and suppression the value 2.
    /// </summary>
    [GuidAttribute("25620988-F7EC-11D2-9031-00C04F6489AF")]
    public enum EST_MemCatGiftDefaultOptions
    {
        staticentry_MemCatGiftDefault_AutoAddGift = 0,

        staticentry_MemCatGiftDefault_PromptToAddGift = 1,

        staticentry_MemCatGiftDefault_DoNotAddGift = 2,
    }

    /// <summary>
    /// Short is 0, so an uninitialized program format reads as Short.
    /// </summary>
    [GuidAttribute("1744D7DB-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_MemProgFmt
    {
        staticentryMemProgFmtShort = 0,

        staticentryMemProgFmtLong = 1,
    }

    /// <summary>
    /// Values 1 to 4 carry the same names and numbers as EST_MembershipCardsStatus, so a cast from
    /// that type lands on the matching member; 5 and 6 exist only here, and casting them the other
    /// way gives unnamed values.
    /// </summary>
    [GuidAttribute("C33873A0-A834-11D3-9091-00C04F648884")]
    public enum EST_MemRenewalCardStatus
    {
        staticentryMemRenewalCardsStatus_Printed = 1,

        staticentryMemRenewalCardsStatus_NotPrinted = 2,

        staticentryMemRenewalCardsStatus_DoNotPrint = 3,

        staticentryMemRenewalCardsStatus_Lost = 4,

        staticentryMemRenewalCardsStatus_UseCategoryDefault = 5,

        staticentryMemRenewalCardsStatus_DoNotChange = 6,
    }

    /// <summary>
    /// Two views, 1 and 2, with 0 unnamed, so the default is neither view.
    /// </summary>
    [GuidAttribute("281B9A21-EC83-11D4-A79B-00C04F55C1CD")]
    public enum EST_MemScanDefaultSettingViewType
    {
        staticentryMemScanDefaultSettingViewType_RegFees = 1,

        staticentryMemScanDefaultSettingViewType_Other = 2,
    }

    /// <summary>
    /// Only the unit is held here; a count of seconds or minutes is not part of this type, and the
    /// value 2 means minutes, not two of anything.
    /// </summary>
    [GuidAttribute("9DDAA5E2-BBCF-11D4-927D-00C04F6E9708")]
    public enum EST_MemScanTimeInterval
    {
        staticentryMemScanTimeIntervalSecond = 1,

        staticentryMemScanTimeIntervalMinute = 2,
    }

    /// <summary>
    /// Same 0, 1, 2 pattern as EST_MemCatGiftDefaultOptions, but the two are separate types, so
    /// passing one where the other is expected needs an explicit cast that keeps the number, e.g.
    /// AutoApply (0) becomes AutoAddGift (0).
    /// </summary>
    [GuidAttribute("25620989-F7EC-11D2-9031-00C04F6489AF")]
    public enum EST_MemWithPledgeOptions
    {
        staticentry_MemWithPledge_AutoApply = 0,

        staticentry_MemWithPledge_PromptToApply = 1,

        staticentry_MemWithPledge_DoNotApply = 2,
    }

    /// <summary>
    /// PrimaryMember is 0 and so is what an unset field reads as; Donor has to be set explicitly as
    /// 1.
    /// </summary>
    [GuidAttribute("AC677206-F733-11D2-9077-00C04F6E9708")]
    public enum EST_MembershipBenefitsSendTo
    {
        staticentry_MembershipBenefitsSendTo_PrimaryMember = 0,

        staticentry_MembershipBenefitsSendTo_Donor = 1,
    }

    /// <summary>
    /// Eleven choices 1 to 11 that are not in order of length: OneDayAfter (7) follows
    /// ThreeMonthsAfter (6), so comparing values with &lt; or &gt; does not compare how long a card
    /// stays valid.
    /// </summary>
    [GuidAttribute("163853C2-85E1-4545-817C-CD8C3D155AAC")]
    public enum EST_MembershipCardExpires
    {
        staticentryMembershipCardExpires_SameDates = 1,

        staticentryMembershipCardExpires_OneWeekAfter = 2,

        staticentryMembershipCardExpires_TwoWeeksAfter = 3,

        staticentryMembershipCardExpires_OneMonthAfter = 4,

        staticentryMembershipCardExpires_TwoMonthsAfter = 5,

        staticentryMembershipCardExpires_ThreeMonthsAfter = 6,

        staticentryMembershipCardExpires_OneDayAfter = 7,

        staticentryMembershipCardExpires_TwoDaysAfter = 8,

        staticentryMembershipCardExpires_ThreeDaysAfter = 9,

        /// <summary>
        /// Names no offset; the dates themselves are not part of this type.
        /// </summary>
        staticentryMembershipCardExpires_SpecificDates = 10,

        /// <summary>
        /// Highest value at 11, so it compares greater than every other choice, though values 7 to
        /// 9 show that numeric order is not duration order.
        /// </summary>
        staticentryMembershipCardExpires_Lifetime = 11,
    }

    /// <summary>
    /// None is 2, between the two address choices, so the numbers do not put no-address at either
    /// end, and 0 remains unnamed.
    /// </summary>
    [GuidAttribute("01DCDB22-EB87-11D2-9069-00C04F6E9708")]
    public enum EST_MembershipCardsAddressToPrint
    {
        staticentry_MembershipCardsAddressToPrint_PrimaryMember = 1,

        staticentry_MembershipCardsAddressToPrint_None = 2,

        staticentry_MembershipCardsAddressToPrint_Constituent = 3,
    }

    /// <summary>
    /// Four states 1 to 4; the default 0 is not NotPrinted, so a card with an unassigned status
    /// reads as no member at all.
    /// </summary>
    [GuidAttribute("01DCDB21-EB87-11D2-9069-00C04F6E9708")]
    public enum EST_MembershipCardsStatus
    {
        staticentry_MembershipCardsStatus_Printed = 1,

        staticentry_MembershipCardsStatus_NotPrinted = 2,

        staticentry_MembershipCardsStatus_DoNotPrint = 3,

        staticentry_MembershipCardsStatus_Lost = 4,
    }

    /// <summary>
    /// UseGiftAmt is 0 and therefore the default; OtherAmt (2) names a choice only, and the amount
    /// itself is not held by this type.
    /// </summary>
    [GuidAttribute("25620983-F7EC-11D2-9031-00C04F6489AF")]
    public enum EST_MembershipReceipt
    {
        staticentry_MemReceiptUseGiftAmt = 0,

        staticentry_MemReceiptDoNotDefault = 1,

        staticentry_MemReceiptOtherAmt = 2,
    }

    /// <summary>
    /// Upgrade 0, Downgrade 1, Same 2; EST_MembershipType also has Upgrade and Downgrade but at 4
    /// and 5, so a cast between the two types maps by number, not by name, and Upgrade here becomes
    /// an unnamed 0 there.
    /// </summary>
    [GuidAttribute("E1A626C9-DE25-11D2-9059-00C04F6E9708")]
    public enum EST_MembershipRenewalType
    {
        staticentry_MembershipRenewalType_Upgrade = 0,

        staticentry_MembershipRenewalType_Downgrade = 1,

        staticentry_MembershipRenewalType_Same = 2,
    }

    /// <summary>
    /// New is 0 and is the default; Dropped is 3 here but 6 in EST_MembershipType, so a cast
    /// between the two does not carry Dropped across.
    /// </summary>
    [GuidAttribute("E1A626CA-DE25-11D2-9059-00C04F6E9708")]
    public enum EST_MembershipStanding
    {
        staticentry_MembershipStanding_New = 0,

        staticentry_MembershipStanding_Active = 1,

        staticentry_MembershipStanding_Lapsed = 2,

        staticentry_MembershipStanding_Dropped = 3,
    }

    /// <summary>
    /// Six membership transaction kinds 1 to 6 with 0 unnamed, so an unset field is none of them.
    /// </summary>
    [GuidAttribute("1744D7F5-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_MembershipType
    {
        staticentry_Joined = 1,

        staticentry_Renewal = 2,

        staticentry_Rejoined = 3,

        staticentry_Upgrade = 4,

        staticentry_Downgrade = 5,

        staticentry_Dropped = 6,
    }

    /// <summary>
    /// January is 1 through December 12, the same numbering DateTime.Month returns, so
    /// (EST_Months)date.Month gives the matching member; a date in March yields 3,
    /// staticentryMonthMarch. Zero and 13 name no month.
    /// </summary>
    [GuidAttribute("1744D7D1-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_Months
    {
        staticentryMonthJanuary = 1,

        staticentryMonthFebruary = 2,

        staticentryMonthMarch = 3,

        staticentryMonthApril = 4,

        staticentryMonthMay = 5,

        staticentryMonthJune = 6,

        staticentryMonthJuly = 7,

        staticentryMonthAugust = 8,

        staticentryMonthSeptember = 9,

        staticentryMonthOctober = 10,

        staticentryMonthNovember = 11,

        staticentryMonthDecember = 12,
    }

    /// <summary>
    /// LastFirst is 0 and the default, the opposite of EST_ParticipantFmt, where 0 is FirstLast; a
    /// cast between the two types swaps the name order. ConstitID (2) has no counterpart there, and
    /// casting it gives an unnamed value.
    /// </summary>
    [GuidAttribute("1744D7DC-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_NameFmt
    {
        staticentryNameFmtLastFirst = 0,

        staticentryNameFmtFirstLast = 1,

        staticentryNameFmtConstitID = 2,
    }

    /// <summary>
    /// Values are 0, 2 and 3 with 1 skipped, so (EST_NameTagPrintStatus)1 is unnamed and
    /// Enum.IsDefined returns false for it, and a loop from NotPrinted to Lost by value passes
    /// through it.
    /// </summary>
    [GuidAttribute("1744D7F3-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_NameTagPrintStatus
    {
        /// <summary>
        /// NotPrinted is 0, so a record with no status set reads as not printed.
        /// </summary>
        staticentry_NameTagNotPrinted = 0,

        staticentry_NameTagPrinted = 2,

        staticentry_NameTagLost = 3,
    }

    /// <summary>
    /// Same two names and numbers as EST_OralDeclarationTaxClaimRule; they are different types, so
    /// moving a value between them needs an explicit cast, which keeps 1 as immediate and 2 as
    /// grace period.
    /// </summary>
    [GuidAttribute("FAA892DD-9E39-46FB-8758-D26AC494222D")]
    public enum EST_OralDeclarationClaimType
    {
        staticentryOralDeclaration_AllowTaxClaimImmediately = 1,

        staticentryOralDeclaration_UseGracePeriodForTaxClaim = 2,
    }

    /// <summary>
    /// The only type here without a GuidAttribute, so no fixed GUID is declared for it.
    /// </summary>
    public enum EST_OralDeclarationTaxClaimRule
    {
        staticentryOralDeclaration_AllowTaxClaimImmediately = 1,

        staticentryOralDeclaration_UseGracePeriodForTaxClaim = 2,
    }

    /// <summary>
    /// Phone is 0 and the default order type; the five values run 0 to 4 without gaps.
    /// </summary>
    [GuidAttribute("DB3F4950-DCA1-11D2-902A-00C04F648884")]
    public enum EST_OrderTypes
    {
        staticentryOrderType_Phone = 0,

        staticentryOrderType_Mail = 1,

        staticentryOrderType_Recurring = 2,

        staticentryOrderType_ECommerce = 3,

        staticentryOrderType_CustomerPresent = 4,
    }

    /// <summary>
    /// Amount 1 and Percent 2 only tell how a discount figure is read; the figure itself is not
    /// part of this type, and 0 is unnamed.
    /// </summary>
    [GuidAttribute("265F6802-A1B3-11D3-BDC7-00C04F20D2DD")]
    public enum EST_ParticipantDiscountType
    {
        staticentry_Amount = 1,

        staticentry_Percent = 2,
    }

    /// <summary>
    /// FirstLast is 0 here, so an unset participant format reads as first-last, unlike an unset
    /// EST_NameFmt.
    /// </summary>
    [GuidAttribute("07B1BAC0-18FA-11D3-905C-00C04F75D3B8")]
    public enum EST_ParticipantFmt
    {
        staticentryParFmtFirstLast = 0,

        staticentryParFmtLastFirst = 1,
    }

    /// <summary>
    /// Registrant 1, Guest 2, Sponsor 3; 0 is unnamed, so a participant with no type set is none of
    /// these.
    /// </summary>
    [GuidAttribute("1744D7F4-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_ParticipantType
    {
        staticentry_Registrant = 1,

        staticentry_Guest = 2,

        staticentry_Sponsor = 3,
    }

    /// <summary>
    /// Eight methods 1 to 8 with Other last; every value is written out, so a new method can take 9
    /// without moving Other or any other member.
    /// </summary>
    [GuidAttribute("1744D7D6-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_PaymentType
    {
        staticentryPaymentTypeCash = 1,

        staticentryPaymentTypePersonalCheck = 2,

        staticentryPaymentTypeBusinessCheck = 3,

        staticentryPaymentTypeCreditCard = 4,

        staticentryPaymentTypeStandingOrder = 5,

        staticentryPaymentTypeDirectDebit = 6,

        staticentryPaymentTypeVoucher = 7,

        staticentryPaymentTypeOther = 8,
    }

    /// <summary>
    /// None is 0 and the default; Mask1 to Mask11 are 1 to 11, and each names a mask by number
    /// only, with the mask pattern itself not held in this type.
    /// </summary>
    [GuidAttribute("1744D7CC-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_PhoneFormat
    {
        staticentryPhoneFormatNone = 0,

        staticentryPhoneFormatMask1 = 1,

        staticentryPhoneFormatMask2 = 2,

        staticentryPhoneFormatMask3 = 3,

        staticentryPhoneFormatMask4 = 4,

        staticentryPhoneFormatMask5 = 5,

        staticentryPhoneFormatMask6 = 6,

        staticentryPhoneFormatMask7 = 7,

        staticentryPhoneFormatMask8 = 8,

        staticentryPhoneFormatMask9 = 9,

        staticentryPhoneFormatMask10 = 10,

        staticentryPhoneFormatMask11 = 11,
    }

    /// <summary>
    /// Four states 1 to 4, with 0 unnamed, so an unset share status matches no member.
    /// </summary>
    [GuidAttribute("7CAA7A84-4598-43F0-9800-74217ADE6D40")]
    public enum EST_PhoneShareStatus
    {
        staticentryPhoneShareStatus_NotShared = 1,

        staticentryPhoneShareStatus_Shared = 2,

        staticentryPhoneShareStatus_CannotBeShared = 3,

        staticentryPhoneShareStatus_DoNotShare = 4,
    }

    /// <summary>
    /// Two members share the value 3. Enum.Parse accepts either name and gives 3, but Enum.ToString
    /// of 3 may return either name, so code should not depend on the text of this value; a switch
    /// cannot list both names as case labels because they are the same constant.
    /// </summary>
    [GuidAttribute("1744D7CB-C04C-11D2-BD15-00E0290E1347")]
    public enum EST_PhoneType
    {
        staticentryPhoneTypeTelephoneNumber = 1,

        staticentryPhoneTypeFaxNumber = 2,

        /// <summary>
        /// TypeLibVar(64) sets TypeLibVarFlags.FHidden, so this alias is hidden in an exported COM
        /// type library while still compiling for C# callers.
        /// </summary>
        [TypeLibVar(64)]
        staticentryPhontFormatEmailAddress = 3,

        staticentryPhoneTypeEmailAddress = 3,

        staticentryPhoneTypeWebAddressUrl = 4,

        staticentryPhoneTypeOther = 5,
    }

    /// <summary>
    /// Open 1, Closed 2, ClosedDetailsPending 3; a test for closed by equality with 2 does not
    /// match 3, so both values have to be checked.
    /// </summary>
    [GuidAttribute("183946C1-4658-475B-AD00-FE45EDCE42E5")]
    public enum EST_PledgeEnvelopeStatus
    {
        staticentryEnvelopeStatus_Open = 1,

        staticentryEnvelopeStatus_Closed = 2,

        staticentryEnvelopeStatus_ClosedDetailsPending = 3,
    }

    /// <summary>
    /// Eleven reasons 1 to 11. This is not a flags type and the values are consecutive, so two
    /// reasons cannot be OR-ed into one value: 1 | 2 gives 3, which is LinkedToEvent.
    /// </summary>
    [GuidAttribute("16049BFA-9E1B-429D-BF5D-32041B356FBA")]
    public enum EST_PledgeToRecurringExceptions
    {
        /// <summary>
        /// Value 1 is the lowest reason; 0 is not among them, so an unset field names no listed
        /// reason.
        /// </summary>
        staticentryPledgeToRecurring_NotAPayCash = 1,

        staticentryPledgeToRecurring_LinkedToMembership = 2,

        staticentryPledgeToRecurring_LinkedToEvent = 3,

        staticentryPledgeToRecurring_LinkedToProposal = 4,

        staticentryPledgeToRecurring_AdjustmentNotPosted = 5,

        staticentryPledgeToRecurring_NotAPledgeGift = 6,

        staticentryPledgeToRecurring_PmtAppliedToMultiplePledges = 7,

        staticentryPledgeToRecurring_IrregularFrequency = 8,

        staticentryPledgeToRecurring_SingleInstallmentFrequency = 9,

        staticentryPledgeToRecurring_PmtByDifferentConstituent = 10,

        staticentryPledgeToRecurring_BenefitAmountExceedAmount = 11,
    }

    /// <summary>
    /// Eight types 1 to 8; DirectBillPay is 8, not next to DirectBill (4), so a range check such as
    /// 4 to 5 misses it.
    /// </summary>
    [GuidAttribute("FC557050-4FE0-4644-8E56-28F9D5726818")]
    public enum EST_PledgeTypes
    {
        staticentryPledgeType_PayrollDeduction = 1,

        staticentryPledgeType_Cash = 2,

        staticentryPledgeType_CreditCard = 3,

        staticentryPledgeType_DirectBill = 4,

        staticentryPledgeType_Stock = 5,

        staticentryPledgeType_CorporatePledge = 6,

        staticentryPledgeType_Other = 7,

        staticentryPledgeType_DirectBillPay = 8,
    }

    /// <summary>
    /// Three treatments 1 to 3 with 0 unnamed; LeaveIntact is 1, so leaving the gift unchanged has
    /// to be chosen explicitly and is not the default.
    /// </summary>
    [GuidAttribute("9ADABDE9-8002-11D3-A679-00C04F55C1CD")]
    public enum EST_PostGLAnonGiftFormat
    {
        staticentryPostGLAnonGiftFormatLeaveIntact = 1,

        staticentryPostGLAnonGiftFormatAnonymous = 2,

        staticentryPostGLAnonGiftFormatAsterisk = 3,
    }
}
