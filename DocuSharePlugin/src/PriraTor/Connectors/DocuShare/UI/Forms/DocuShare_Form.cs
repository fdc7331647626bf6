using System.Windows.Forms;
using PriraTor.Connectors.DocuShare.Library;

namespace PriraTor.Connectors.DocuShare.UI.Forms
{
	/// <summary>
	/// The base of the DocuShare forms that work against the server: it holds the connection's client.
	/// </summary>
	internal class DocuShare_Form : Form
	{
		protected DocuShare_Form()
		{
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
		}

		protected DocuShare_Form(WebClient client) : this()
		{
			Client = client;
		}

		protected WebClient Client { get; }

		protected static Button AddButton(Control parent, string name, string text, int x, int y, DialogResult result = DialogResult.None)
		{
			var button = new Button { Name = name, Text = text, Left = x, Top = y, Width = 90, DialogResult = result };
			parent.Controls.Add(button);
			return button;
		}
	}
}
