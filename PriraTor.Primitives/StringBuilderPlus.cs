using System;
using System.Text;

namespace PriraTor.Primitives
{
    /// <summary>
    /// A string builder whose appends can be chained with conditions, e.g.
    /// new StringBuilderPlus("KFI_").Append(name).AppendIf(x => index > 0, x => index.ToString()).ToString().
    /// </summary>
    public class StringBuilderPlus
    {
        private readonly StringBuilder _builder;

        public StringBuilderPlus() : this("")
        {
        }

        public StringBuilderPlus(string value)
        {
            _builder = new StringBuilder(value);
        }

        /// <summary>
        /// Appends the text.
        /// </summary>
        /// <returns>This builder, so that calls can be chained.</returns>
        public StringBuilderPlus Append(string value)
        {
            _builder.Append(value);
            return this;
        }

        /// <summary>
        /// Appends the text that value_provider gives when condition is true for this builder;
        /// value_provider is not called otherwise.
        /// </summary>
        /// <returns>This builder, so that calls can be chained.</returns>
        public StringBuilderPlus AppendIf(Func<StringBuilderPlus, bool> condition, Func<StringBuilderPlus, string> value_provider)
        {
            if (condition(this))
                _builder.Append(value_provider(this));
            return this;
        }

        public override string ToString()
        {
            return _builder.ToString();
        }
    }
}
