using System;
using System.Drawing;
using System.Windows.Forms;
using LaserfichePlugin;

namespace PriraTorInterfaces
{
   /// <summary>
   /// One value of a template field in a FieldPanel: a drop-down of the valid values for a List
   /// field, a text box otherwise, and a Remove button that asks the panel to drop the row.
   /// </summary>
   internal class FieldValueRow : UserControl
   {
      private readonly TemplateFieldInfo_Struct _fieldInfo;
      private readonly Control Value_Control;
      private readonly Button Remove_Button;

      public event EventHandler RemoveRequested;
      public event EventHandler ValueChanged;

      public FieldValueRow(TemplateFieldInfo_Struct field_info)
      {
         _fieldInfo = field_info;
         Height = 28;

         if (field_info.Type == "List")
         {
            var combo = new ComboBox { Name = "Value_ComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
            combo.Items.AddRange(field_info.ValidValues ?? new string[0]);
            Value_Control = combo;
         }
         else
         {
            var text = new TextBox { Name = "Value_TextBox" };
            if (field_info.Type == "String" && field_info.Size > 0) text.MaxLength = field_info.Size;
            // Data and Unknown fields cannot be set.
            text.Enabled = field_info.Type != "Data" && field_info.Type != "Unknown";
            Value_Control = text;
         }
         Value_Control.Dock = DockStyle.Fill;
         Value_Control.TextChanged += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty);

         Remove_Button = new Button { Name = "Remove_Button", Text = "X", Dock = DockStyle.Right, Width = 28 };
         Remove_Button.Click += (s, e) => RemoveRequested?.Invoke(this, EventArgs.Empty);

         Controls.Add(Value_Control);
         Controls.Add(Remove_Button);
      }

      public bool DisplayRemoveButton
      {
         get { return Remove_Button.Visible; }
         set { Remove_Button.Visible = value; }
      }

      /// <summary>Fills in the field's default value.</summary>
      public void ShowDefaultValue()
      {
         if (!string.IsNullOrEmpty(_fieldInfo.DefaultValue)) Value_Control.Text = _fieldInfo.DefaultValue;
      }

      public bool IsEmpty() => string.IsNullOrEmpty(GetValue());

      public string GetValue() => Value_Control.Text;
   }
}
