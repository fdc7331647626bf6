/*
 * Decodes a 19-character appeal barcode starting with A or K into a pledge GiftBarcode. Parse
 * rejects null or empty input, then a wrong length, then an unknown prefix. It hands A to
 * AppealLayout and K to PackageLayout. Both layouts read the same 1-based positions: constituent
 * from 2 to 8, fund from 9 to 13, a third number from 14 to 18 and a check digit at 19. Each
 * verifies the check digit through GiftBarcodeUtil before it builds the result.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.RaisersEdge.Library.Types;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Utilities
{
    internal class AppealBarcodeParser
    {
        public GiftBarcode Parse(IContext context, string barcode_value)
        {
            if (string.IsNullOrEmpty(barcode_value))
            {
                // Null and empty input both raise ArgumentNullException.
                throw new ArgumentNullException(nameof(barcode_value));
            }

            // The fixed length keeps every 1-based position up to 19 inside the string for
            // ExtractItem.
            if (barcode_value.Length != 19)
            {
                throw new ArgumentException($"Appeal barcode value '{barcode_value}' is invalid. Must be 19 characters long", nameof(barcode_value));
            }

            // The prefix match is case-sensitive, so a lower-case a or k falls to the default.
            switch (barcode_value[0])
            {
                case 'A':
                    context.LogDebugMessage(LogLevel.Info, "Parsing using Appeal Barcode Layout (with Appeal ID)");
                    return AppealLayout(context, barcode_value);

                case 'K':
                    context.LogDebugMessage(LogLevel.Info, "Parsing using Appeal Barcode Layout (with Package ID)");
                    return PackageLayout(context, barcode_value);

                default:
                    throw new ArgumentException($"Appeal barcode value '{barcode_value}' prefix is not supported. Must be either A or K.", nameof(barcode_value));
            }
        }

        private GiftBarcode AppealLayout(IContext context, string barcode_value)
        {
            var components = new List<int>();
            // Example: A000123400056000078 gives 1234, 56 and 7, with check digit 8.
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 2, 8));       // NNNNNNN - Constituent ID, EE-
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 9, 13));      // EEEEE - FundID, FFF-
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 14, 18));     // FFFFF - Appeal ID
            var check_digit = GiftBarcodeUtil.ExtractNumber(context, barcode_value, 19, 19);   // V - Check Digit

            // A failed check throws before any GiftBarcode is built.
            GiftBarcodeUtil.ValidateCheckDigit(context, barcode_value, components, check_digit);

            return new GiftBarcode
            {
                ConstituentId = components[0],
                FundId = components[1],
                AppealId = components[2],
                Type = GiftBarcodeUtil.PLEDGE
            };
        }

        /// <summary>
        /// Reads the same positions as AppealLayout, but the third number becomes PackageId; the
        /// type is still pledge.
        /// </summary>
        private GiftBarcode PackageLayout(IContext context, string barcode_value)
        {
            var components = new List<int>();
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 2, 8));       // NNNNNNN - CONSTITUENT ID, EE-
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 9, 13));      // EEEEE - FUND ID, FFF-
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 14, 18));     // FFFFF - PACKAGE ID
            var check_digit = GiftBarcodeUtil.ExtractNumber(context, barcode_value, 19, 19);   // V - CHECK DIGIT

            GiftBarcodeUtil.ValidateCheckDigit(context, barcode_value, components, check_digit);

            return new GiftBarcode
            {
                ConstituentId = components[0],
                FundId = components[1],
                PackageId = components[2],
                Type = GiftBarcodeUtil.PLEDGE
            };
        }
    }
}
