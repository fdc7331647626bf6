using System.Linq;

namespace ZenviVia
{
    public partial class GridInputDocument_Class
    {
        public GridInputColumns_Collection Columns { get; set; } = new GridInputColumns_Collection();

        public GridInputColumn_Class get_ColumnByIndex(int column_index) => Columns[column_index];
    }

    public partial class GridOutputDocument_Class
    {
        public GridOutputColumns_Collection Columns { get; set; } = new GridOutputColumns_Collection();

        public GridOutputColumn_Class get_ColumnByIndex(int column_index) => Columns[column_index];
    }

    public partial class GridInputColumns_Collection : SettingsCollection<GridInputColumn_Class>
    {
    }

    public partial class GridOutputColumns_Collection : SettingsCollection<GridOutputColumn_Class>
    {
    }

    public partial class JobsSettings_Collection
    {
        /// <summary>The names of the jobs that documents can be routed to: every job with a name.</summary>
        public string[] RouteToNames => Names.Where(name => !string.IsNullOrEmpty(name)).ToArray();
    }

    public partial class KFI_Field_Class
    {
        /// <summary>TargetWordContentContains with the spaces around each comma-separated term taken off.</summary>
        public string CleansedTargetWordContentContains =>
            string.Join(",", (TargetWordContentContains ?? "").Split(',').Select(term => term.Trim()));
    }
}
