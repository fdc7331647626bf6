using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;

namespace GalmeVik.Dialogs
{
    /// <summary>
    ///     The dialog box that allows a user to select an instance when PriraTor is run without an instance argument.
    /// </summary>
    public partial class SelectInstance_Dialog : Form
    {
        /// <summary>
        ///     How many instances we found in the ini file at startup.
        /// </summary>
        private int _instanceCount;

        /// <summary>
        ///     Which instance was selected by the user.
        /// </summary>
        internal int SelectedInstance { get; private set; } = 1;

        /// <summary>
        ///     Constructor for the instances that renders all instances in a vertical list.
        /// </summary>
        public SelectInstance_Dialog()
        {
            // ReSharper disable once DoNotCallOverridableMethodsInConstructor
            this.InitializeComponent();
            FormUtil.SetupPriraTorForm(this);
        }

        /// <summary>
        ///     Constructor that accepts an instance_count and uses buttons for the instances. (To fit onto the screen).
        /// </summary>
        /// <param name="instance_count"></param>
        public SelectInstance_Dialog(int instance_count)
            : this()
        {
            // Stored for GetPreferredSize, which returns the base size while this is still zero.
            _instanceCount = instance_count;

            // Six or more instances switch to list mode with OK; five or fewer use one button per
            // instance.
            if (instance_count > 5)
            {
                OK_Button.Visible = true;
                Instance_ListBox.Visible = true;

                // Load the instances into the list.
                Instance_ListBox.Items.AddRange(Enumerable.Range(1, instance_count)
                    .Select(i => $"PriraTor {i}").ToArray());
                // Index 0 is instance 1, so OK with no change in selection picks instance 1.
                Instance_ListBox.SelectedIndex = 0;

                PriraTor1_Button.Visible = false;
                PriraTor2_Button.Visible = false;
                PriraTor3_Button.Visible = false;
                PriraTor4_Button.Visible = false;
                PriraTor5_Button.Visible = false;

                // Gives the list layout its initial focus on OK.
                OK_Button.Select();
            }
            else
            {
                OK_Button.Visible = false;
                Instance_ListBox.Visible = false;

                // Only add the instance buttons that are needed.
                PriraTor1_Button.Visible = true;
                // Button 1 is always shown; buttons 2 to 5 only up to the instance count.
                PriraTor2_Button.Visible = instance_count >= 2;
                PriraTor3_Button.Visible = instance_count >= 3;
                PriraTor4_Button.Visible = instance_count >= 4;
                PriraTor5_Button.Visible = instance_count >= 5;

                // The & makes each digit an Alt mnemonic, so Alt+3 clicks button 3.
                PriraTor1_Button.Text = @"PriraTor &1";
                PriraTor2_Button.Text = @"PriraTor &2";
                PriraTor3_Button.Text = @"PriraTor &3";
                PriraTor4_Button.Text = @"PriraTor &4";
                PriraTor5_Button.Text = @"PriraTor &5";

                PriraTor1_Button.Select();
            }
        }

        /// <summary>
        ///     Cancels the dialog box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Set before Close so the caller reads Cancel from ShowDialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        ///     Selects the first instance.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PriraTor1_Button_Click(object sender, EventArgs e)
        {
            SelectInstance(1);
        }

        /// <summary>
        ///     Selects the second instance.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PriraTor2_Button_Click(object sender, EventArgs e)
        {
            SelectInstance(2);
        }

        /// <summary>
        ///     Selects the third instance.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PriraTor3_Button_Click(object sender, EventArgs e)
        {
            SelectInstance(3);
        }

        /// <summary>
        ///     Selects the fourth instance.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PriraTor4_Button_Click(object sender, EventArgs e)
        {
            SelectInstance(4);
        }

        /// <summary>
        ///     Selects the fifth instance.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PriraTor5_Button_Click(object sender, EventArgs e)
        {
            SelectInstance(5);
        }

        /// <summary>
        ///     Chooses an instance based on the instance_number passed in.
        /// </summary>
        /// <param name="instance_number"></param>
        private void SelectInstance(int instance_number)
        {
            // Set before DialogResult and Close so the caller can read it once ShowDialog returns
            // OK. It stays 1 if no instance is chosen.
            SelectedInstance = instance_number;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        ///     Selects the instance that is highlighted in the list box. PriraTor1 if none selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            SelectListBoxInstance();
        }

        /// <summary>
        ///     Selects the instance that is double-clicked in the list box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Instance_ListBox_DoubleClick(object sender, EventArgs e)
        {
            SelectListBoxInstance();
        }

        /// <summary>
        ///     Selects the instance that is currently highlighted in the list box.
        /// </summary>
        private void SelectListBoxInstance()
        {
            try
            {
                // List items start at instance 1, so index 4 selects instance 5.
                SelectInstance(Instance_ListBox.SelectedIndex + 1);
            }
            catch (Exception)
            {
                // Any exception while selecting falls back to instance 1.
                SelectInstance(1);
            }
        }

        /// <summary>
        ///     Selects the highlighted instance if Enter is pressed while the list box has focus.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Instance_ListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectListBoxInstance();
            }
        }

        /// <summary>
        ///     Helper method ensuring enough screen space for the buttons to be displayed.
        /// </summary>
        /// <param name="proposedSize"></param>
        /// <returns></returns>
        public override Size GetPreferredSize(Size proposedSize)
        {
            // AutoSize can ask for the preferred size during InitializeComponent, which runs
            // before the count is assigned. It is also zero for the parameterless constructor.
            if (_instanceCount == 0)
            {
                // This won't be the final value, as the parent will give this something different
                // just going to wait for the Shown event that gives the correct size.
                return base.GetPreferredSize(proposedSize);
            }

            // Hidden buttons, list or OK add no size; the query is re-evaluated on each use.
            var controls = Main_LayoutPanel.Controls.OfType<Control>().Where(c => c.Visible);

            if (controls.Any())
            {
                // Running into a problem when using windows dpi scaling. The panel width gets the 
                // correct value, but the height is scaled twice.
                var height = controls
                    .Where(c => c.Height > 0)
                    .Sum(c => c.Height + Main_LayoutPanel.Margin.Vertical);
                // Example: three visible buttons 170 by 50 with a margin of 3 on each side give a
                // height of 3 × (50 + 6) = 168 and a width of 170 + 6 = 176.
                var width = controls.Max(c => c.Width) + Main_LayoutPanel.Margin.Horizontal;

                // Adds the border and title bar so the whole client area fits.
                return SizeFromClientSize(new Size(width, height));
            }

            return base.GetPreferredSize(proposedSize);
        }

        /// <summary>
        ///     Forces the form to show on top after it is shown for a second time.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectInstance_Dialog_Shown(object sender, EventArgs e)
        {
            // Setting TopMost and then clearing it raises the dialog above other windows without
            // leaving it always on top.
            TopMost = true;
            this.BringToFront();
            TopMost = false;
        }
    }
}
