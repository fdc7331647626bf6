/*
 * Decodes a 19-character phonathon payment barcode into a GiftBarcode of type Cash. Parse rejects
 * null, empty or wrong-length input, then picks PackageLayout when position 14 is P and
 * AppealLayout otherwise. The prefix is not checked here; GiftBarcodeUtil.Parse routes C-prefixed
 * values to this class. Both layouts read the constituent from positions 2 to 8, the fund from 9
 * to 13 and the check digit at 19. Each checks the digit before building the result.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.RaisersEdge.Library.Types;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Utilities
{
    internal class PhonathonPaymentBarcodeParser
    {
        public GiftBarcode Parse(IContext context, string barcode_value)
        {
            if (string.IsNullOrEmpty(barcode_value))
            {
                throw new ArgumentNullException(nameof(barcode_value));
            }

            if (barcode_value.Length != 19)
            {
                throw new ArgumentException($"Phonathon payment barcode value '{barcode_value}' is invalid. Must be 19 characters long", nameof(barcode_value));
            }

            // Index 13 is position 14, matched case-insensitively; any other character is read as
            // part of the appeal number.
            if (char.ToUpperInvariant(barcode_value[13]) == 'P')
            {
                context.LogDebugMessage(LogLevel.Info, "Parsing using Phonathon Payment Barcode Layout (with Package ID)");
                return PackageLayout(context, barcode_value);
            }

            context.LogDebugMessage(LogLevel.Info, "Parsing using Phonathon Payment Barcode Layout (with Appeal ID)");
            return AppealLayout(context, barcode_value);
        }

        private GiftBarcode AppealLayout(IContext context, string barcode_value)
        {
            var components = new List<int>();
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 2, 8));       // NNNNNNN - CONSTITUENT ID, EE-
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 9, 13));      // EEEEE - FUND ID, F-
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 14, 18));     // FFFFF - APPEAL ID, P
            var check_digit = GiftBarcodeUtil.ExtractNumber(context, barcode_value, 19, 19);   // V - CHECK DIGIT

            GiftBarcodeUtil.ValidateCheckDigit(context, barcode_value, components, check_digit);

            // Unlike the phonathon and appeal parsers, both layouts here mark the gift as cash.
            return new GiftBarcode
            {
                ConstituentId = components[0],
                FundId = components[1],
                AppealId = components[2],
                Type = GiftBarcodeUtil.CASH
            };
        }

        private GiftBarcode PackageLayout(IContext context, string barcode_value)
        {
            var components = new List<int>();
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 2, 8));       // NNNNNNN - CONSTITUENT ID, CC-
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 9, 13));      // FFFFF - FUND ID, F-
            // Position 14 holds the P marker, so it stays out of the package ID and out of the
            // check-digit sum.
            components.Add(GiftBarcodeUtil.ExtractNumber(context, barcode_value, 15, 18));     // PPPP - PACKAGE ID, P
            var check_digit = GiftBarcodeUtil.ExtractNumber(context, barcode_value, 19, 19);   // V - CHECK DIGIT

            GiftBarcodeUtil.ValidateCheckDigit(context, barcode_value, components, check_digit);

            return new GiftBarcode
            {
                ConstituentId = components[0],
                FundId = components[1],
                PackageId = components[2],
                Type = GiftBarcodeUtil.CASH
            };
        }
    }
}
