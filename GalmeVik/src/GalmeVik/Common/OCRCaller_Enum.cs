/*
 * Identifies which part of the program is asking for OCR, from the main form at 0 to the line
 * items grid at 5.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("85638E71-E18A-4C33-BC23-B9524D81A230")]
    public enum OCRCaller_Enum
    {
        MainForm = 0,
        KFIFieldForm = 1,
        RoutingForm = 2,
        RoutingService = 3,
        MainFormRedaction = 4,
        LineItemsGridClass = 5
    }
}
