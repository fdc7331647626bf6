namespace GalmeVik.Legacy
{
    /// <summary>
    /// COM-visible adapter over a KFI model, as Job_Class is over a job: the client passes it back
    /// to KfiProcessor, KfiFieldPanel, JobUtil_Class and OcrUtil_Class, which work on its Model.
    /// Its fields, template pages and OMR groups are the model's own lists.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5B0E3C61-7A8D-4F2B-9E41-2C6D8A1F0B37"),
    System.Runtime.InteropServices.ComVisibleAttribute(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Kfi_Class
    {
        internal Kfi_Class(PriraTor.Models.Kfi model)
        {
            Model = model;
            Fields = new KfiFields_Collection(model);
            TemplatePages = new KfiTemplatePages_Collection(model);
            OmrGroups = new KfiOmrGroups_Collection(model);
        }

        internal PriraTor.Models.Kfi Model { get; }

        public KfiFields_Collection Fields { get; }

        public KfiTemplatePages_Collection TemplatePages { get; }

        public KfiOmrGroups_Collection OmrGroups { get; }
    }
}
