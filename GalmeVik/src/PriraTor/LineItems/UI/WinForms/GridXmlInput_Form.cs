/*
 * Edits an XmlConfig in place as a modal dialog. The public ShowDialog keeps the config and passes
 * SetupForm to the base ShowDialog, and SetupForm fills the text boxes from the config. OK writes
 * both values back, but only once the XPath check passes; Cancel leaves the config unchanged.
 */
using System;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.UI;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.LineItems.UI.WinForms
{
  public partial class GridXmlInput_Form : OIForm
  {
    private XmlConfig _xmlConfig; 

    public GridXmlInput_Form()
    {
      InitializeComponent();
    }

    public DialogResult ShowDialog(AppContext context, XmlConfig xml_config, IWin32Window owner)
    {
      // This has to be stored before the base call, because SetupForm reads it.
      _xmlConfig = xml_config;
      return ShowDialog(context, owner, SetupForm);
    }

    private bool SetupForm()
    {
      XPath_TextBox.Text = _xmlConfig.XPath;
      FilePath_TextBox.Text = _xmlConfig.FilePath;

      return true;
    }

    private void OK_Button_Click(object sender, EventArgs e)
    {
      // A blank XPath is saved only if the user picks OK in the prompt; otherwise focus goes back
      // to the XPath box and the dialog stays open.
      if (string.IsNullOrWhiteSpace(XPath_TextBox.Text)
          && MessageBox.Show(
            @"XPath cannot be blank. Continue saving invalid configuration?",
            ApplicationInstance.ApplicationName,
            MessageBoxButtons.OKCancel) != DialogResult.OK)
      {
        XPath_TextBox.Focus();
        return;
      }

      // XmlConfig is a class, so these writes land directly on the caller's object.
      _xmlConfig.XPath = XPath_TextBox.Text;
      _xmlConfig.FilePath = FilePath_TextBox.Text;

      DialogResult = DialogResult.OK;
      Close();
    }

    private void Cancel_Button_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    public class XmlConfig
    {
      public string FilePath { get; set; }
      public string XPath { get; set; }
    }
  }
}
