using System;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// COM-visible holder over a PointRecognition, as Kfi_Class is over a KFI model: the client passes it
    /// back to FormsRecognition_Class, which works on its Recognition.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7C2D4E91-3B5A-4F60-8D17-9A0E2B6C4F58"),
    System.Runtime.InteropServices.ComVisibleAttribute(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PointRecognition_Class : IDisposable
    {
        internal PointRecognition_Class(GalmeVik.Common.AppContext context)
        {
            Recognition = new PointRecognition(context);
        }

        internal PointRecognition Recognition { get; private set; }

        public void Dispose()
        {
            Recognition?.Dispose();
            Recognition = null;
        }
    }
}
