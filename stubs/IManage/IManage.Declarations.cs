// Stand-in declarations of IManage type-library names that the first commit's command interop (038, 040)
// uses in its signatures only: no member of theirs is called, so none is written.
namespace IManage
{
    public enum AttributeID { }

    public enum imFullTextSearchLocation { }

    public interface INRTDatabase { }

    public interface NRTDocument { }
}
