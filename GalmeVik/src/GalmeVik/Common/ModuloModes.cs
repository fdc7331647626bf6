/*
 * Internal enum with two modes, BarcodeValue at zero and InputValue at one.
 */
namespace GalmeVik.Common
{
    internal enum ModuloModes
    {
        BarcodeValue = 0,
        InputValue
    }
}
