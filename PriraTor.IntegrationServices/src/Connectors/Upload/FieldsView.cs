/*
 * Presents any sequence as a read-only collection indexed by position or by a name taken through
 * the supplied delegate, comparing names with the current culture ignoring case.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using PriraTor.Connectors.Sdk.Service.Actions.Upload;

namespace PriraTor.IntegrationServices.Connectors.Upload
{
	internal class FieldsView<T> : IFieldsView<T>
	{
		public delegate string GetFieldNameDelegate(T field);

		/// <summary>
		/// Every member re-enumerates this sequence, so a lazy query reflects its source at each
		/// call, and Count or indexing costs a scan.
		/// </summary>
		private readonly IEnumerable<T> _fields = null;
		private readonly GetFieldNameDelegate _getFieldNameMethod = null;

		public FieldsView(IEnumerable<T> fields, GetFieldNameDelegate get_field_name_method)
		{
		  _fields = fields;
		  _getFieldNameMethod = get_field_name_method;
		}

    public T this[string name]
    {
      // First throws InvalidOperationException when no name matches; Contains tests beforehand.
      get { return _fields.First(field => string.Equals(_getFieldNameMethod(field), name, StringComparison.CurrentCultureIgnoreCase)); }
    }

    public T this[int index]
    {
      get { return _fields.ElementAt(index); }
    }

    public int Count
    {
      get { return _fields.Count(); }
    }

    public bool Contains(string name)
    {
      return _fields.Any(field => string.Equals(_getFieldNameMethod(field), name, StringComparison.CurrentCultureIgnoreCase));
    }

    public IEnumerator<T> GetEnumerator()
    {
      return _fields.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }
	}
}
