/*
 * Accumulates serialisation error messages; success means the list is empty, and CombineWith
 * copies a failed result's messages in and returns this instance for chaining.
 */
using System.Collections.Generic;

namespace PriraTor.Settings.Serialisers.IniSerialisers {
    public class SerialiseResult {
        //Properties
        public List<string> ErrorMessages { get; } = new List<string>();
        public bool Succeeded => ErrorMessages.Count == 0;

        public bool Failed => ! Succeeded;

		//method
		public SerialiseResult CombineWith(SerialiseResult result) {
			if( result.Failed ) {
				ErrorMessages.AddRange(result.ErrorMessages);
			}
			return this;
		}
	}
}
