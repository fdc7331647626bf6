/*
 * A serializable clipboard payload that pairs a copy method and a name with a list of integer
 * field numbers.
 */
using System;
using System.Collections.Generic;

namespace GalmeVik.Common
{
    [Serializable()]
    public class KfiClipboardData
    {
        public ClipboardMethod Method;
        public string KfiName;
        public readonly List<int> Fields = new List<int>();
    }
}
