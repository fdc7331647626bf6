namespace GalmeVik.Legacy
{
    /// <summary>
    /// COM-visible adapter over the whole settings model, handed to the client as
    /// AppContext.LegacySettings; AppContext makes a new one whenever its settings are replaced.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9D27A4E8-1C53-4B6F-8A0D-E3F5B7C92A14"),
    System.Runtime.InteropServices.ComVisibleAttribute(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PriraTorSettings_Class
    {
        internal PriraTorSettings_Class(PriraTor.Models.PriraTorSettings model)
        {
            Model = model;
            Kfis = new Kfi_Collection(model);
        }

        internal PriraTor.Models.PriraTorSettings Model { get; }

        public Kfi_Collection Kfis { get; }
    }
}
