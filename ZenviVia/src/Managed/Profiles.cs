namespace ZenviVia
{
    /// <summary>An enhancement profile of the settings models, in the form the job wrappers hand out.</summary>
    public class EnhanceProfile_Class
    {
        public EnhanceProfile_Class(PriraTor.Models.EnhanceProfile model)
        {
            Model = model;
        }

        public PriraTor.Models.EnhanceProfile Model { get; }
    }

    /// <summary>A scan profile of the settings models, in the form the job wrappers hand out.</summary>
    public class ScanProfile_Class
    {
        public ScanProfile_Class(PriraTor.Models.ScanProfile model)
        {
            Model = model;
        }

        public PriraTor.Models.ScanProfile Model { get; }
    }
}
