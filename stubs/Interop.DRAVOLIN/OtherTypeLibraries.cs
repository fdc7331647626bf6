// Stand-in for the other type libraries that the Raiser's Edge 7 interop (DRAVOLIN) names: the HTML
// document objects (mshtml) and the vendor's BBUtilities, BBDomainObjects and BBControlsSrvLib libraries;
// only the types named, without members (nothing here calls them).
namespace mshtml
{
	public interface IHTMLElement { }
	public interface IHTMLEventObj { }
	public interface DispHTMLDocument { }
}

namespace BBUtilities
{
	// The same interfaces as the Raiser's Edge type library's, which it imports from this library.
	public interface IBBUICollection : DRAVOLIN.IBBUICollection { }
	public interface IBBDataCollection : DRAVOLIN.IBBDataCollection { }
	public interface IBBUIConfirmed : DRAVOLIN.IBBUIConfirmed { }
	public interface IBBPermissionInfo : DRAVOLIN.IBBPermissionInfo { }
}

namespace BBDomainObjects
{
	internal interface INamespace { }
}

namespace BBControlsSrvLib
{
	internal interface INamespace { }
}
