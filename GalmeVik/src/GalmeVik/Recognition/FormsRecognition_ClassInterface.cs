/*
 * Declares form recognition for COM. One call matches a named form over a page range of a file,
 * optionally rotated 180 degrees. The other matches forms across a routing document for a route,
 * returning them in a by-ref array with a by-ref count.
 */
using ImageGear.Formats;
using ZenviVia;
using GalmeVik.PDF;
using GalmeVik.Common;
using System;
using GalmeVik.ProcessingInfo;
using GalmeVik.Data;
using GalmeVik.KFI;
using System.Runtime.InteropServices;
using GalmeVik.Interop;
using PriraTor; 

namespace GalmeVik.Recognition
{
	[Guid("AB841112-7435-47B4-BF5B-812FE6BC8027")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface FormsRecognition_ClassInterface
	{
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool RecogniseForm(PointRecognition_Class point_recognition, string recognition_form_name, ZenviVia.KFI_Class recognition_kfi, [MarshalAs(UnmanagedType.VariantBool)] ref bool recognition_successful, string file_path, Int32 starting_page, Int32 document_page_count, [MarshalAs(UnmanagedType.VariantBool)]bool rotate_180);
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool RecogniseFormsInRoutingDocument(Route_Class primary_route, string file_path, ref RecognitionFormMatch[] recognition_form_matches, ref Int32 match_count);
	}
}
