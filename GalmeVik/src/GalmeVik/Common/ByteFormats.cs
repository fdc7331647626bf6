/*
 * An int-backed enum with fixed values 0 to 4, so stored numbers keep their meaning.
 */
namespace GalmeVik.Common
{        
        enum ByteFormats : int
        {
                FormatAuto = 0
            ,   FormatBytes = 1
            , FormatKilobytes = 2
            , FormatMegabytes = 3
            , FormatGigabytes = 4
        }
}
