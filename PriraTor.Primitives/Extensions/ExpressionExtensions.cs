using System;
using System.Globalization;

namespace PriraTor.Primitives.Extensions
{
    /// <summary>
    /// Extension methods that evaluate arithmetic typed as text.
    /// </summary>
    public static class ExpressionExtensions
    {
        /// <summary>
        /// Evaluates an arithmetic expression of numbers, + - * / and brackets, e.g. "(2+3)*4" gives "20".
        /// A leading format in square brackets formats the answer, e.g. "[0.00]2*3" gives "6.00";
        /// without one the answer is written in its shortest form.
        /// </summary>
        /// <param name="expression">The expression; numbers use the current culture's decimal separator or '.'.</param>
        /// <param name="throw_on_error">Whether an expression that can't be evaluated throws; otherwise failed is set.</param>
        /// <param name="failed">Set to true when the expression can't be evaluated (bad syntax or division by zero).</param>
        /// <returns>The formatted answer, or the expression unchanged when it failed.</returns>
        public static string CalculateNumericExpression(this string expression, bool throw_on_error, out bool failed)
        {
            failed = false;

            try
            {
                var text            = expression ?? "";
                var format          = "";

                if (text.StartsWith("["))
                {
                    var format_end      = text.IndexOf(']');
                    if (format_end < 0) throw new FormatException("The format has no closing ']'");

                    format              = text.Substring(1, format_end - 1);
                    text                = text.Substring(format_end + 1);
                }

                var parser          = new ExpressionParser(text);
                var answer          = parser.Parse();

                return answer.ToString(format, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (!throw_on_error && (ex is FormatException || ex is DivideByZeroException || ex is OverflowException))
            {
                failed = true;
                return expression;
            }
        }

        /// <summary>
        /// A recursive descent parser over: expression = term {(+|-) term}; term = factor {(*|/) factor};
        /// factor = [+|-] (number | "(" expression ")").
        /// </summary>
        private class ExpressionParser
        {
            private readonly string _text;
            private int _position;

            public ExpressionParser(string text)
            {
                _text = text;
            }

            public decimal Parse()
            {
                var value = ParseExpression();

                SkipSpaces();
                if (_position < _text.Length)
                    throw new FormatException($"Unexpected '{_text[_position]}' at position {_position + 1}");

                return value;
            }

            private decimal ParseExpression()
            {
                var value = ParseTerm();

                while (true)
                {
                    SkipSpaces();
                    if (Accept('+')) value += ParseTerm();
                    else if (Accept('-')) value -= ParseTerm();
                    else return value;
                }
            }

            private decimal ParseTerm()
            {
                var value = ParseFactor();

                while (true)
                {
                    SkipSpaces();
                    if (Accept('*')) value *= ParseFactor();
                    else if (Accept('/')) value /= ParseFactor();
                    else return value;
                }
            }

            private decimal ParseFactor()
            {
                SkipSpaces();

                if (Accept('-')) return -ParseFactor();
                if (Accept('+')) return ParseFactor();

                if (Accept('('))
                {
                    var value = ParseExpression();
                    SkipSpaces();
                    if (!Accept(')')) throw new FormatException("Missing ')'");
                    return value;
                }

                var decimal_separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                var start = _position;

                while (_position < _text.Length && (char.IsDigit(_text[_position]) || _text[_position] == '.' || decimal_separator.IndexOf(_text[_position]) >= 0))
                    _position++;

                if (start == _position)
                    throw new FormatException(_position < _text.Length ? $"Unexpected '{_text[_position]}' at position {_position + 1}" : "Unexpected end of expression");

                var number_text = _text.Substring(start, _position - start).Replace(decimal_separator, ".");

                return decimal.Parse(number_text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
            }

            private bool Accept(char c)
            {
                if (_position < _text.Length && _text[_position] == c)
                {
                    _position++;
                    return true;
                }

                return false;
            }

            private void SkipSpaces()
            {
                while (_position < _text.Length && char.IsWhiteSpace(_text[_position]))
                    _position++;
            }
        }
    }
}
