using System.CodeDom.Compiler;
using System.ComponentModel;

namespace PriraTor.Plugins.CyleDex.CyleDex_Svc
{

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void cancelQueryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void checkCompletedEventHandler(object sender, checkCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void closeFileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void createFileCompletedEventHandler(object sender, createFileCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void createRecordFromStringsCompletedEventHandler(object sender, createRecordFromStringsCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void getArchiveCompletedEventHandler(object sender, getArchiveCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void getArchiveFromNameCompletedEventHandler(object sender, getArchiveFromNameCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void getFormCompletedEventHandler(object sender, getFormCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void getResultsCompletedEventHandler(object sender, getResultsCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void getSessionIDCompletedEventHandler(object sender, getSessionIDCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void listArchivesCompletedEventHandler(object sender, listArchivesCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void listComboItemsCompletedEventHandler(object sender, listComboItemsCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void loginWithSessionIdCompletedEventHandler(object sender, loginWithSessionIdCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void logoutCompletedEventHandler(object sender, logoutCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void openFileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void readFileCompletedEventHandler(object sender, readFileCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void runQueryCompletedEventHandler(object sender, runQueryCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void touchSessionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void writeFileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
