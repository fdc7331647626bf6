/*
 * Wraps one grid row's column values in a placeholder replacer, and defines index structs for
 * tables, annotation grids, annotation lines, OCR output and data grids. Each struct wraps a
 * single int and steps it by one. Because each is its own type, passing one kind of row or column
 * index where another is expected fails to compile. The replacer keeps its row and lists and hands
 * them to the shared grid replacement routine on each call.
 */
namespace PriraTor.LineItems
{
	/// <summary>
	/// Binds a fixed row and its input and output values, so code that takes any
	/// IContextPlaceholderReplacer can expand grid placeholders without knowing the grid.
	/// </summary>
	internal class GridPlaceholderReplacer : GalmeVik.KFI.IContextPlaceholderReplacer
	{
		private int RowIndex { get; set; }
		private System.Collections.Generic.List<string> InputColumnValues { get; set; }
		private System.Collections.Generic.List<string> OutputColumnValues { get; set; }

		/// <summary>
		/// The lists are stored by reference, not copied, so changes made to them after
		/// construction show up in later ReplacePlaceholders calls.
		/// </summary>
		internal GridPlaceholderReplacer(int row_index, System.Collections.Generic.List<string> input_column_values, System.Collections.Generic.List<string> output_column_values)
		{
			RowIndex = row_index;
			InputColumnValues = input_column_values;
			OutputColumnValues = output_column_values;
		}

		public string ReplacePlaceholders(string text, GalmeVik.Common.ReplacePlaceholderSettings replace_settings)
		{
			// Every call reuses the same row and lists; only the text and settings vary from call
			// to call.
			return LineItemsUtil.ReplaceGridPlaceholders(text, InputColumnValues, OutputColumnValues, RowIndex, replace_settings);
		}
	}

	internal struct TableRowIndex
	{
		public int Value;

		public TableRowIndex(int value)
		{
			Value = value;
		}

		/// <summary>
		/// Returns a new value and leaves this one unchanged; nothing checks the range, so Previous
		/// on 0 gives -1 and callers must check bounds themselves.
		/// </summary>
		public TableRowIndex Previous()
		{
			return new TableRowIndex(Value - 1);
		}

		/// <summary>
		/// Next on 4 gives 5, whether or not that row exists.
		/// </summary>
		public TableRowIndex Next()
		{
			return new TableRowIndex(Value + 1);
		}
	}

	/// <summary>
	/// Same shape as TableRowIndex; a separate column type stops a row and a column from being
	/// swapped in a call.
	/// </summary>
	internal struct TableColumnIndex
	{
		public int Value;

		public TableColumnIndex(int value)
		{
			Value = value;
		}

		public TableColumnIndex Previous()
		{
			return new TableColumnIndex(Value - 1);
		}

		public TableColumnIndex Next()
		{
			return new TableColumnIndex(Value + 1);
		}
	}

	/// <summary>
	/// A default-initialized annotation grid index, like every struct here, has Value 0.
	/// </summary>
	internal struct AnnotationGridRowIndex
	{
		public int Value;

		public AnnotationGridRowIndex(int value)
		{
			Value = value;
		}

		public AnnotationGridRowIndex Previous()
		{
			return new AnnotationGridRowIndex(Value - 1);
		}

		public AnnotationGridRowIndex Next()
		{
			return new AnnotationGridRowIndex(Value + 1);
		}
	}

	internal struct AnnotationGridColumnIndex
	{
		public int Value;

		public AnnotationGridColumnIndex(int value)
		{
			Value = value;
		}

		public AnnotationGridColumnIndex Previous()
		{
			return new AnnotationGridColumnIndex(Value - 1);
		}

		public AnnotationGridColumnIndex Next()
		{
			return new AnnotationGridColumnIndex(Value + 1);
		}
	}

	/// <summary>
	/// Annotation line indices follow the same one-step rules as the grid indices.
	/// </summary>
	internal struct AnnotationRowLineIndex
	{
		public int Value;

		public AnnotationRowLineIndex(int value)
		{
			Value = value;
		}

		public AnnotationRowLineIndex Previous()
		{
			return new AnnotationRowLineIndex(Value - 1);
		}

		public AnnotationRowLineIndex Next()
		{
			return new AnnotationRowLineIndex(Value + 1);
		}
	}

	internal struct AnnotationColumnLineIndex
	{
		public int Value;

		public AnnotationColumnLineIndex(int value)
		{
			Value = value;
		}

		public AnnotationColumnLineIndex Previous()
		{
			return new AnnotationColumnLineIndex(Value - 1);
		}

		public AnnotationColumnLineIndex Next()
		{
			return new AnnotationColumnLineIndex(Value + 1);
		}
	}

	/// <summary>
	/// OCR indices are distinct types from grid indices, so moving between them needs an explicit
	/// read of Value.
	/// </summary>
	internal struct OcrRowIndex
	{
		public int Value;

		public OcrRowIndex(int value)
		{
			Value = value;
		}

		public OcrRowIndex Previous()
		{
			return new OcrRowIndex(Value - 1);
		}

		public OcrRowIndex Next()
		{
			return new OcrRowIndex(Value + 1);
		}
	}

	internal struct OcrColumnIndex
	{
		public int Value;

		public OcrColumnIndex(int value)
		{
			Value = value;
		}

		public OcrColumnIndex Previous()
		{
			return new OcrColumnIndex(Value - 1);
		}

		public OcrColumnIndex Next()
		{
			return new OcrColumnIndex(Value + 1);
		}
	}

	/// <summary>
	/// Value is a public mutable field, so changing it on a copy leaves the original unaffected.
	/// </summary>
	internal struct DataGridRowIndex
	{
		public int Value;

		public DataGridRowIndex(int value)
		{
			Value = value;
		}

		public DataGridRowIndex Previous()
		{
			return new DataGridRowIndex(Value - 1);
		}

		public DataGridRowIndex Next()
		{
			return new DataGridRowIndex(Value + 1);
		}
	}

	internal struct DataGridColumnIndex
	{
		public int Value;

		public DataGridColumnIndex(int value)
		{
			Value = value;
		}

		public DataGridColumnIndex Previous()
		{
			return new DataGridColumnIndex(Value - 1);
		}

		public DataGridColumnIndex Next()
		{
			return new DataGridColumnIndex(Value + 1);
		}
	}
}
