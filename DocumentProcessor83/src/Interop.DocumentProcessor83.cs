/*
 * Declares the dispatch-only COM event interfaces for a document exporter, document importer,
 * import engine, OCR engine and text extractor, with each method named by a DispId. Each event
 * also gets a ComVisible(false) delegate with the same parameters for use on the .NET side.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
namespace DocumentProcessor83
{

	/// <summary>
	/// Calls on this IDispatch-only interface arrive through IDispatch::Invoke, so the DispId
	/// values, not the method order, choose which method runs.
	/// </summary>
	[ComImport, Guid("93D39C0D-19FD-4A10-9488-A5A64C07B7F0"), TypeLibType((short)TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IDocumentExporterEvents
	{
		/// <summary>
		/// Reports page progress as a page number with the total, and passes Cancel by reference so
		/// the handler gets a writable flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void PageExported([In] int PageNumber, [In] int TotalPages, [In] ref bool Cancel);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		void InvalidChecksum([In] ref bool Cancel);
	}

	/// <summary>
	/// Hidden from COM, this delegate mirrors the InvalidChecksum signature exactly.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IDocumentExporterEvents_InvalidChecksumEventHandler([In] ref bool Cancel);

	[ComVisible(false)]
	public delegate void _IDocumentExporterEvents_PageExportedEventHandler([In] int PageNumber, [In] int TotalPages, [In] ref bool Cancel);

	/// <summary>
	/// Reusing DispId 1 here does not clash with PageExported, because DispIds are scoped to their
	/// own interface.
	/// </summary>
	[ComImport, Guid("66BD14B7-D5D0-4EF9-A253-A7DD570C5F34"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)TypeLibTypeFlags.FDispatchable)]
	public interface _IDocumentImporterEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void PageImported([In] int PageNumber, [In] int TotalPages, [In] ref bool Cancel);
	}

	[ComVisible(false)]
	public delegate void _IDocumentImporterEvents_PageImportedEventHandler([In] int PageNumber, [In] int TotalPages, [In] ref bool Cancel);

	[ComImport, TypeLibType((short)TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("6875349D-4D30-4C75-8EC5-04204D9BABB8")]
	public interface _IImportEngineEvents
	{
		/// <summary>
		/// Counts documents instead of pages, using the same number, total and Cancel pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void DocProcessed([In] int CurrentDoc, [In] int TotalDocs, [In] ref bool Cancel);
	}

	[ComVisible(false)]
	public delegate void _IImportEngineEvents_DocProcessedEventHandler([In] int CurrentDoc, [In] int TotalDocs, [In] ref bool Cancel);

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("E40B5363-07BB-43AB-9E59-0B0580AB23D9"), TypeLibType((short)TypeLibTypeFlags.FDispatchable)]
	public interface _IOCREngineEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void PageCompleted([In] int PageNumber, [In] int TotalPages, [In] ref bool Cancel);
	}

	[ComVisible(false)]
	public delegate void _IOCREngineEvents_PageCompletedEventHandler([In] int PageNumber, [In] int TotalPages, [In] ref bool Cancel);

	[ComImport, Guid("14C0FF0A-1C2E-4EC4-BAE6-19924BF6A57D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)TypeLibTypeFlags.FDispatchable)]
	public interface _ITextExtractorEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void PageTextExtracted([In] int PageNumber, [In] int TotalPages, [In] ref bool Cancel);
	}

	/// <summary>
	/// Like the other delegates, this one must keep its parameter list identical to its interface
	/// method.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ITextExtractorEvents_PageTextExtractedEventHandler([In] int PageNumber, [In] int TotalPages, [In] ref bool Cancel);
}
