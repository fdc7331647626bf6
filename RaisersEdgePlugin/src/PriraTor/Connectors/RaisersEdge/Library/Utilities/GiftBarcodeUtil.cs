/*
 * Shared gift-barcode helpers. Parse routes a barcode to a parser by its first character. The
 * parsers use ExtractItem and ExtractNumber to cut fixed 1-based fields, then pass the numbers to
 * ValidateCheckDigit. CASH and PLEDGE are the strings placed in GiftBarcode.Type.
 */
using System;
using System.Linq;
using PriraTor.Connectors.RaisersEdge.Library.Types;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Utilities
{
    internal static class GiftBarcodeUtil
    {
        internal const string CASH = "Cash";
        internal const string PLEDGE = "Pledge";

        internal static GiftBarcode Parse(IContext context, string barcode_value)
        {
            if (string.IsNullOrEmpty(barcode_value))
            {
                throw new ArgumentNullException(nameof(barcode_value));
            }

            // A and K both reach AppealBarcodeParser, which checks the length and prefix again.
            // Length is not checked here, so each parser checks it itself. The match is
            // case-sensitive.
            switch (barcode_value[0])
            {
                case 'A':
                    return new AppealBarcodeParser().Parse(context, barcode_value);

                case 'K':
                    return new AppealBarcodeParser().Parse(context, barcode_value);

                case 'C':
                    return new PhonathonPaymentBarcodeParser().Parse(context, barcode_value);

                case 'P':
                    return new PhonathonBarcodeParser().Parse(context, barcode_value);

                default:
                    throw new ArgumentException($"Gift barcode value '{barcode_value}' prefix is not supported", nameof(barcode_value));
            }
        }

        internal static int ExtractNumber(IContext context, string barcode_value, int start_position, int end_position)
        {
            var text = ExtractItem(context, barcode_value, start_position, end_position);

            // Leading zeros are dropped, but one character always stays, so '00000' becomes '0'.
            // Text holding a non-digit makes int.Parse throw FormatException.
            while (text.Length > 1 && text[0] == '0')
            {
                text = text.Substring(1);
            }

            return int.Parse(text);
        }

        internal static string ExtractItem(IContext context, string barcode_value, int start_position, int end_position)
        {
            // Positions are 1-based and inclusive: start 9 and end 13 become Substring(8, 5). A
            // range past the end throws ArgumentOutOfRangeException.
            var start_position_normalised = start_position - 1;
            var length = (end_position - start_position) + 1;
            var text = barcode_value.Substring(start_position_normalised, length);

            context.LogDebugMessage(LogLevel.Debug, "Item Text={0}; StartPos={1}; EndPos={2}", text, start_position, end_position);

            return text;
        }

        internal static void ValidateCheckDigit(IContext context, string barcode_value, System.Collections.Generic.IEnumerable<int> components, int check_digit)
        {
            // Joins all components into one decimal string and sums its digits. For 1234, 56 and 7
            // that gives '1234567', a total of 28 and a remainder of 8. Dropped leading zeros add
            // nothing to the sum.
            var total = string.Join("", components
                .Select(component => component.ToString()))
                .Select(digit => int.Parse(digit.ToString()))
                .Sum();

            var modulo = 10;
            var remainder = total % modulo;

            context.LogDebugMessage(LogLevel.Debug, $"Validating check digit {check_digit} (Total={total}; Modulo={modulo}; Remainder={remainder})");

            // A mismatch throws a plain Exception, not ArgumentException.
            if (remainder != check_digit)
            {
                throw new Exception($"Barcode value '{barcode_value}' failed check digit validation");
            }
        }
    }
}
