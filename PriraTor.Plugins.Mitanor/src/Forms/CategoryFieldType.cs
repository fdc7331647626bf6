/*
 * Four value kinds for a category field. They carry no explicit numbers, so they count up from
 * zero.
 */
using System;

namespace PriraTor.Plugins.Mitanor.Forms
{
    public enum CategoryFieldType
    {
        Text,
        TextLong,
        Number,
        DateTime
    }
}
