/*
 * Declares point recognition for COM. Initialise takes the settings object. CropAndGetPoint
 * locates a registration point on a template page, and FindPageMarginsUsingOcr fills in a page's
 * margins. Dispose is declared directly for COM clients.
 */
using GalmeVik.PDF;
using ZenviVia;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PriraTor;

namespace GalmeVik.Recognition
{
	[ComVisible(true)]
	[Guid("B289CEAD-0D5B-408D-B206-40E358B8491D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPointRecognition_Class
	{
		void Initialise(PriraTorSettings_Class settings_file);
		/// <summary>
		/// Besides the returned POINTAPI, found_text, found_confidence and shape_point are passed
		/// by ref, so the callee can hand back text, a confidence and a second point.
		/// </summary>
		POINTAPI CropAndGetPoint(KFI_TemplatePage_Class template_page, KFI_Point_Class registration_point, string file_path, int page_number, 
		                                ref string found_text, ref Int32 found_confidence, [MarshalAs(UnmanagedType.VariantBool)] bool rotate_image_180,
														[MarshalAs(UnmanagedType.VariantBool)] bool template_detect_shape, ref POINTAPI shape_point);
        [return: MarshalAs(UnmanagedType.VariantBool)]
		bool FindPageMarginsUsingOcr(string file_path, Int32 page_number, ref rect page_margin);
        void Dispose();
	}
}
