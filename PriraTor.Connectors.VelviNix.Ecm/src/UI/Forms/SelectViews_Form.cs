/*
 * Builds the checkbox list and OK/Cancel buttons once in the constructor. ShowDialog then fills
 * the list from the client, shows the form modally and, only on OK, replaces the caller's array
 * through the ref parameter. A failed fetch logs the server's error and returns Cancel without
 * showing the form, leaving the array as it was.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Settings;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Forms
{
    /// <summary>
    /// Picks the views that a search field offers: the server's views, those already chosen ticked; the ticked views
    /// come back in the server's order, keeping the settings of those already chosen.
    /// </summary>
    internal class SelectViews_Form : BaseForm
    {
        private readonly CheckedListBox Views_ListBox = new CheckedListBox { Name = "Views_ListBox", Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly IContext _context;

        internal SelectViews_Form(IContext context, IEcmClient client)
            : base(context, client)
        {
            _context = context;
            Name = "SelectViews_Form";
            Text = "Select Views";
            ClientSize = new Size(320, 320);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
            // With RightToLeft flow the first control added sits rightmost, so Cancel appears to
            // the right of OK.
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.AddRange(new Control[] { Views_ListBox, buttons });
            // Enter and Escape map to the two buttons, whose DialogResult values close the form.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        internal DialogResult ShowDialog(IWin32Window owner, ref ViewSearchSettings[] view_search_settings)
        {
            var views = _client.GetViews(true);
            if (!views.Success)
            {
                _context.LogUserErrorMessage(views.ErrorMessage);
                return DialogResult.Cancel;
            }
            // A null array is treated as nothing chosen.
            var chosen = view_search_settings ?? new ViewSearchSettings[0];
            // Names match ignoring case, so a stored "Inbox" ticks a server view "INBOX"; a chosen
            // view the server no longer returns is dropped on OK.
            foreach (var view in views.Value)
                Views_ListBox.Items.Add(view.ViewName, chosen.Any(v => string.Equals(v.Name, view.ViewName, StringComparison.CurrentCultureIgnoreCase)));

            var result = owner == null ? ShowDialog() : ShowDialog(owner);
            // Newly ticked views get a fresh ViewSearchSettings built with false and true; views
            // already chosen keep their existing object. With nothing ticked the result is an
            // empty array.
            if (result == DialogResult.OK)
                view_search_settings = Views_ListBox.CheckedItems.Cast<string>()
                    .Select(name => chosen.FirstOrDefault(v => string.Equals(v.Name, name, StringComparison.CurrentCultureIgnoreCase)) ?? new ViewSearchSettings(name, false, true))
                    .ToArray();
            return result;
        }
    }
}
