/*
 * Supplies the base search dialog with four category members, which become grid columns and search
 * fields, with Name as the default sort.
 */
namespace MyobAccountRightPlugin.Forms
  {
  public partial class CategorySearch_Form : BaseSearch_Form
    {
    public CategorySearch_Form ()
      {
      InitializeComponent();
      }


    public override string[] DisplayMembers
      {
      get
        {
        return new string[] { "Name", "Description", "DisplayID", "IsActive" };
        }
      }
    }
  }
