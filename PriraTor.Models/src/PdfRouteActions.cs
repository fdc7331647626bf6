/*
 * Holds four rule strings, one for each PDF condition. Default() leaves all of them null, and a
 * shallow copy is enough to clone them because they are strings.
 */
namespace PriraTor.Models
{
    public class PdfRouteActions
    {
        public static PdfRouteActions Default()
        {
            var @default = new PdfRouteActions();
            return @default;
        }

        public PdfRouteActions DeepClone()
        {
            return MemberwiseClone() as PdfRouteActions;
        }

        public string RuleWhenRequiresOcr { get; set; }
        public string RuleWhenAlreadyHasText { get; set; }
        public string RuleWhenPasswordProtected { get; set; }

        public string RuleWhenHasError { get; set; }
    }
}
