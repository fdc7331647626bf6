/*
 * Holds the menu page's shape: a background colour and columns of page buttons, built by
 * JobButtonsManager and handed out as deep copies. Each DeepClone copies fields with
 * MemberwiseClone and rebuilds its list element by element, so a clone shares no list with its
 * source. Null lists and null entries stay null.
 */
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;

// ReSharper disable once CheckNamespace
namespace GalmeVik.Jobs
{
    public class JobButtonsMenu : IDeepCloneable<JobButtonsMenu>
    {
        public string BackgroundColour { get; set; }

        public List<JobButtonsMenuColumn> Columns { get; set; }

        public JobButtonsMenu DeepClone()
        {
            var clone = MemberwiseClone() as JobButtonsMenu;
            clone.Columns = Columns?.Select(column => column?.DeepClone()).ToList();

            return clone;
        }
    }

    public class JobButtonsMenuColumn : IDeepCloneable<JobButtonsMenuColumn>
    {
        public List<JobButtonsMenuButton> Buttons { get; set; }

        public JobButtonsMenuColumn DeepClone()
        {
            var clone = MemberwiseClone() as JobButtonsMenuColumn;
            clone.Buttons = Buttons?.Select(button => button?.DeepClone()).ToList();

            return clone;
        }
    }

    public class JobButtonsMenuButton : IDeepCloneable<JobButtonsMenuButton>
    {
        public int ButtonNumber { get; set; }
        public bool Enabled { get; set; }
        public string Colour { get; set; }
        public string Title { get; set; }

        /// <summary>
        /// All fields are values or strings, so a memberwise copy is enough.
        /// </summary>
        public JobButtonsMenuButton DeepClone() => MemberwiseClone() as JobButtonsMenuButton;
    }
}
