/*
 * Collects deserialisation error messages; the result has succeeded while the list is empty, and
 * CombineWith appends another result's messages and returns this instance for chaining.
 */
using System.Collections.Generic;

namespace PriraTor.Settings.Serialisers.IniSerialisers {
    public class DeserialiseResult {
        //Properties
        public List<string> ErrorMessages { get; } = new List<string>();
        public bool Succeeded => ErrorMessages.Count == 0;

        public bool Failed => ! Succeeded;

		public DeserialiseResult CombineWith(DeserialiseResult result) {
			if( result.Failed ) {
				ErrorMessages.AddRange(result.ErrorMessages);
			}
			return this;
		}
	}
}
