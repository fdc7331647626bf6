/*
 * Holds a named search variable, serialisable as a data contract, whose Date or DateTime value can
 * be shifted by a relative modifier before or after a search. ApplyModifier picks the before or
 * after modifier text, and ApplyModifierToValue ignores empty modifiers and non-date value types.
 * ApplyDateModifier parses the offset, shifts Value and stores it back only if it stays inside the
 * optional bounds. Value is held as text in the format of its type, so it is parsed and
 * reformatted each time a modifier is applied.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.ObjectiveWebTalk.Import
{
    [DataContract]
    public class SearchVariable
    {
        /// <summary>
        /// Date values carry no time, while DateTime values carry a UTC offset. Parsing a value
        /// with an offset yields local time, so the rewritten text shows the machine's local offset
        /// for the same instant.
        /// </summary>
        const string DATE_FORMAT = "yyyy-MM-dd";
        const string DATE_TIME_FORMAT = "yyyy-MM-ddTHH:mm:sszzz";

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public ValueTypes ValueType { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string Minimum { get; set; }

        [DataMember]
        public string Maximum { get; set; }

        [DataMember]
        public string BeforeSearchModifier { get; set; }

        [DataMember]
        public string AfterSearchModifier { get; set; }

        [DataMember]
        public bool SaveOnCompletion { get; set; }

        public void ApplyModifier(IContext context, ModifierTypes type)
        {
            switch (type)
            {
                case ModifierTypes.BeforeSearch:
                    ApplyModifierToValue(context, BeforeSearchModifier);
                    break;
                case ModifierTypes.AfterSearch:
                    ApplyModifierToValue(context, AfterSearchModifier);
                    break;
            }
        }

        private void ApplyModifierToValue(IContext context, string modifier)
        {
            if (!string.IsNullOrEmpty(modifier))
            {
                switch (ValueType)
                {
                    case ValueTypes.Date:
                        ApplyDateModifier(context, modifier, DATE_FORMAT);
                        break;
                    case ValueTypes.DateTime:
                        ApplyDateModifier(context, modifier, DATE_TIME_FORMAT);
                        break;
                }
            }
        }

        private void ApplyDateModifier(IContext context, string modifier, string date_format)
        {
            // Only the leading sign is required, and the parts must come in day, hour, minute
            // order, with M meaning minutes. For example, "-1D12H" builds 36 hours to subtract,
            // and a bare "+" yields a zero span that only reformats Value. Text after the last
            // part is ignored because the pattern has no end anchor, and a modifier without a sign
            // leaves Value untouched.
            const string pattern = @"^(?<sign>[+-])((?<days>\d+)D)?((?<hours>\d+)H)?((?<minutes>\d+)M)?";
            var match = Regex.Match(modifier, pattern);
            if (match.Success)
            {
                var sign = match.Groups["sign"].Value;
                var modifierTimeSpan = new TimeSpan();
                if (match.Groups["days"].Success)
                {
                    var days = int.Parse(match.Groups["days"].Value);
                    modifierTimeSpan = modifierTimeSpan.Add(TimeSpan.FromDays(days));
                }
                if (match.Groups["hours"].Success)
                {
                    var hours = int.Parse(match.Groups["hours"].Value);
                    modifierTimeSpan = modifierTimeSpan.Add(TimeSpan.FromHours(hours));
                }
                if (match.Groups["minutes"].Success)
                {
                    var minutes = int.Parse(match.Groups["minutes"].Value);
                    modifierTimeSpan = modifierTimeSpan.Add(TimeSpan.FromMinutes(minutes));
                }
                // Value must already be in the given format, or ParseExact throws.
                var value = DateTime.ParseExact(Value, date_format, CultureInfo.InvariantCulture);
                switch (sign)
                {
                    case "+":
                        context.LogDebugMessage(LogLevel.Trace, $"Adding timespan '{modifierTimeSpan}' to variable '{Name}'");
                        value = value.Add(modifierTimeSpan);
                        break;
                    case "-":
                        context.LogDebugMessage(LogLevel.Trace, $"Subtracting timespan '{modifierTimeSpan}' to variable '{Name}'");
                        value = value.Subtract(modifierTimeSpan);
                        break;
                }

                // Bounds may themselves contain placeholders and are inclusive. A result outside
                // them is not clamped but discarded, leaving Value as it was.
                if (!string.IsNullOrEmpty(Minimum))
                {
                    var min_date = DateTime.ParseExact(context.ReplacePlaceholders(Minimum.NonNull()), date_format, CultureInfo.InvariantCulture);
                    if (value < min_date)
                    {
                        context.LogDebugMessage(LogLevel.Trace, $"Cannot apply new value '{value.ToString(date_format)}', it is less than the minimum value '{Minimum}'");
                        return;
                    }
                }
                if (!string.IsNullOrEmpty(Maximum))
                {
                    var max_date = DateTime.ParseExact(context.ReplacePlaceholders(Maximum.NonNull()), date_format, CultureInfo.InvariantCulture);
                    if (value > max_date)
                    {
                        context.LogDebugMessage(LogLevel.Trace, $"Cannot apply new value '{value.ToString(date_format)}', it is greater than the maximum value '{Maximum}'");
                        return;
                    }
                }

                Value = value.ToString(date_format);
                context.LogDebugMessage(LogLevel.Trace, $"Variable '{Name}' = '{Value}'");
            }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, which is enough here since every property holds a
        /// string, a ValueTypes enum value or a bool. Changing a clone's Value therefore leaves the
        /// original untouched.
        /// </summary>
        public SearchVariable Clone()
        {
            return (SearchVariable) MemberwiseClone();
        }
    }
}
