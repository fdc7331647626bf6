using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;

using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms
{
    /// <summary>
    /// The categories that the output dialog applies to the new document or version, listed when the
    /// dialog opens; with none held, the document takes its folder's categories only.
    /// </summary>
    public class EditCategories_Form : Form
    {
        private readonly IContext _context;
        private readonly IContentServerClient _client;
        private readonly List<CategoryValue> _values = new List<CategoryValue>();
        private readonly ListBox Categories_List = new ListBox { Dock = DockStyle.Fill };

        public EditCategories_Form(IContext context, IContentServerClient client)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _client = client ?? throw new ArgumentNullException(nameof(client));
            Controls.Add(Categories_List);
            Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom });
        }

        public DialogResult ShowDialog(string caption)
        {
            Text = caption;
            Categories_List.Items.Clear();
            Categories_List.Items.AddRange(_values.Select(v => (object)v.Name).ToArray());
            return ShowDialog();
        }

        /// <summary>The category values to apply, or null when none were chosen; false would abort the save.</summary>
        public bool GetCategoryValues(ref CategoryValue[] category_values)
        {
            category_values = _values.Count == 0 ? null : _values.ToArray();
            return true;
        }
    }
}
