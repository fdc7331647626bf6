/*
 * Holds one job-button page as columns of buttons, each button wrapping a JobButton model.
 * JobButtonsManager builds these from settings and exchanges them with callers as deep copies. At
 * each level, DeepClone copies fields with MemberwiseClone, then rebuilds the child lists and
 * clones each button's model, so edits to a copy do not reach the original.
 */
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;

// ReSharper disable once CheckNamespace
namespace GalmeVik.Jobs
{
    public class JobButtonsPage : IDeepCloneable<JobButtonsPage>
    {
        public int PageNumber { get; set; }
        public string BackgroundColour { get; set; }

        public List<JobButtonsPageColumn> Columns { get; set; }

        /// <summary>
        /// Flattens the columns in order, giving buttons in ButtonNumber order; SelectMany throws
        /// if Columns is null.
        /// </summary>
        public IEnumerable<JobButtonsPageButton> Buttons => Columns.SelectMany(column => column.Buttons);

        public JobButtonsPage DeepClone()
        {
            var clone = MemberwiseClone() as JobButtonsPage;
            clone.Columns = Columns?.Select(column => column?.DeepClone()).ToList();

            return clone;
        }
    }

    public class JobButtonsPageColumn : IDeepCloneable<JobButtonsPageColumn>
    {
        public string Name { get; set; }
        public string ImagePath { get; set; }

        public List<JobButtonsPageButton> Buttons { get; set; }

        public JobButtonsPageColumn DeepClone()
        {
            var clone = MemberwiseClone() as JobButtonsPageColumn;
            clone.Buttons = Buttons?.Select(button => button?.DeepClone()).ToList();

            return clone;
        }
    }

    public class JobButtonsPageButton : IDeepCloneable<JobButtonsPageButton>
    {
        public int ButtonNumber { get; set; }
        public JobButton Model { get; set; }

        /// <summary>
        /// A null Model counts as assigned, because its type compares as null rather than
        /// NotAssigned.
        /// </summary>
        public bool IsAssigned => (Model?.ButtonType != JobButtonTypes.NotAssigned);

        public JobButtonsPageButton DeepClone()
        {
            var clone = MemberwiseClone() as JobButtonsPageButton;
            clone.Model = Model?.DeepClone();

            return clone;
        }
    }
}
