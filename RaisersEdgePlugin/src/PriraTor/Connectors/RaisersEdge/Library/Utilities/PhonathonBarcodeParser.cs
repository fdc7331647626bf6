/*
 * Decodes a 19-character phonathon barcode into a pledge GiftBarcode. Parse rejects null, empty or
 * wrong-length input, then looks at position 14: P selects PackageLayout and anything else selects
 * AppealLayout. The first character is not checked here; GiftBarcodeUtil.Parse routes P-prefixed
 * values to this class. Both layouts read the constituent from positions 2 to 8, the fund from 9
 * to 13 and the check digit at 19. Each validates the check digit before building the result.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.RaisersEdge.Library.Types;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Utilities
{
    internal class PhonathonBarcodeParser
    {
        public GiftBarcode Parse(IContext context, string barcode_value)
        {
            if (string.IsNullOrEmpty(barcode_value))
            {
                throw new ArgumentNullException(nameof(barcode_value));
            }

            if (barcode_value.Length != 19)
            {
                throw new ArgumentException($"Phonathon barcode value '{barcode_value}' is invalid. Must be 19 characters long", nameof(barcode_value));
            }

            // Index 13 is position 14; upper-casing it means both p and P select the package
            // layout.
            if (char.ToUpperInvariant(barcode_value[13]) == 'P')
            {
                context.LogDebugMessage(LogLevel.Info, "Parsing using Phonathon Barcode Layout (with Package ID)");
                return PackageLayout(context, barcode_value);
            }

            context.LogDebugMessage(LogLevel.Info, "Parsing using Phonathon Barcode Layout (with Appeal ID)");
            return AppealLayout(context, barcode_value);
        }

        private GiftBarcode AppealLayout(IContext context, string barcode_value)
        {
            var components = new List<int>();
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 2, 8));       // NNNNNNN - Constituent ID, EE-
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 9, 13));      // EEEEE - FundID, F-
            // Here position 14 is a digit and forms part of the five-digit appeal number.
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 14, 18));     // FFFFF - Appeal ID, P
            var check_digit = GiftBarcodeUtil.ExtractNumber(context, barcode_value, 19, 19);   // V - Check Digit

            GiftBarcodeUtil.ValidateCheckDigit(context, barcode_value, components, check_digit);

            return new GiftBarcode
            {
                ConstituentId = components[0],
                FundId = components[1],
                AppealId = components[2],
                Type = GiftBarcodeUtil.PLEDGE
            };
        }

        private GiftBarcode PackageLayout(IContext context, string barcode_value)
        {
            var components = new List<int>();
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 2, 8));       // NNNNNNN - CONSTITUENT ID, EE-
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 9, 13));      // FFFFF - FUND ID, F-
            // Starting at 15 skips the P marker, so the package ID has at most four digits. For
            // example, P000123400056P00078 gives 1234, 56 and 7, with check digit 8.
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 15, 18));     // PPPP - PACKAGE ID, P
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
