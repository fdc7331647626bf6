/*
 * Lists the render targets with implicit zero-based values, from AdobePdf as 0 through
 * CustomRenderType as 7.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("CF297242-08BB-4FFF-87B8-BDB12CDA62D3")]
    public enum RenderTypes
    {
        AdobePdf,
        Email,
        MicrosoftWord,
        MicrosoftExcel,
        MicrosortPowerPoint,
        ImageRenderType,
        CadDrawingRenderType,
        CustomRenderType
    }
}
