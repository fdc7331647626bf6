/*
 * Flags enum of powers of two, so levels combine; Batch with Item gives 10.
 */
using System;
using GalmeVik.Common;
namespace GalmeVik.Data
{
    [Flags]
    enum XmlProcessLevel
    {
        None        = 0,
        FileCreation = 1,
        Batch       = 2,
        Document    = 4,
        Item        = 8
    }
}
