/*
 * Lets the user copy a Job under a new name. When the Job is KFI-integrated, it can also copy the
 * KFI the Job references and an Upload referenced by the Job or that KFI. ShowCopyJobDialog stores
 * the source Job and opens the form, and SetupForm resolves the referenced KFI and Upload into
 * fields and sets up both checkboxes from them. On OK, ValidateName cleans and checks the name in
 * the textbox, then CopyJob clones the chosen items, relinks their names and Uids, copies template
 * image and separator files, adds the clones to UserSettings and saves once. The caller gets the
 * final name back only when the result is OK.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.Settings;
using PriraTor.Primitives.Extensions;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    using Upload = PriraTor.Models.Upload;
    /// <summary>
    /// Prompts the User to enter a name to copy a Job to.  Optionally also copies the KFI referenced by the Job and the Upload referenced by the Job and/or KFI.
    /// </summary>
    public class CopyJob_Dialog : OIForm
    {
        #region Constructor

        public CopyJob_Dialog()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Variables

        /// <summary>
        /// The Job being copied. ShowCopyJobDialog sets it before the form is shown, because
        /// SetupForm and CopyJob both read it.
        /// </summary>
        private Job _sourceJob;
        /// <summary>
        /// The KFI found by the Job's KfiName in SetupForm. It stays null for Jobs that are not
        /// KFI-integrated or when no KFI has that name, and null disables the KFI option.
        /// </summary>
        private Kfi _sourceKfi;
        /// <summary>
        /// The Upload found in SetupForm from the Job's or the KFI's UploadName. It is only looked
        /// up after a KFI was found, so it is null whenever _sourceKfi is null.
        /// </summary>
        private Upload _sourceUpload;

        #endregion

        #region Designer Variables

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel Main_TableLayoutPanel;
        private FlowLayoutPanel Buttons_FlowLayoutPanel;
        private Button Cancel_Button;
        private Button OK_Button;
        private ToolTip Main_ToolTip;
        private TableLayoutPanel CopyJob_TableLayoutPanel;
        private Label NewJobName_Label;
        private TextBox NewJobName_TextBox;
        private CheckBox CopyKFI_CheckBox;
        private CheckBox CopyUpload_CheckBox;

        #endregion

        /// <summary>
        /// new_job_name is set only when the result is OK; otherwise it stays null.
        /// </summary>
        public DialogResult ShowCopyJobDialog(Job job, AppContext context, IWin32Window owner, out string new_job_name)
        {
            new_job_name = null;
            _sourceJob = job;

            // SetupForm is handed to the base class ShowDialog rather than called here. The
            // textbox is read only after the dialog closes, so the caller gets the name as cleaned
            // by ValidateName in OK_Button_Click.
            var r = ShowDialog(context, owner, SetupForm);
            if (r == DialogResult.OK)
            {
                new_job_name = NewJobName_TextBox.Text;
            }

            return r;
        }

        /// <summary>
        /// Always returns true. It fills the title and a suggested unused name before resolving the
        /// KFI and Upload references that decide the checkbox states.
        /// </summary>
        private bool SetupForm()
        {
            Text = "Copy Job '" + _sourceJob.Name.NonNull() + "'";

            // Suggests a name that is not already used by an existing Job.
            NewJobName_TextBox.Text = CommonFunctions.SuggestNewName(_sourceJob.Name.NonNull(), UserSettings.Jobs.Names);
            NewJobName_TextBox.Select();

            // Only KFI-integrated Jobs get a KFI or Upload lookup; for any other Job both
            // checkboxes end up disabled and unticked.
            if (string.Equals(_sourceJob.IntegrationType, "KFI",
                    StringComparison.CurrentCultureIgnoreCase))
            {
                _sourceKfi = UserSettings.Kfis.ItemOrNullByName(_sourceJob.KfiName);
                if (_sourceKfi != null)
                {
                    CopyKFI_CheckBox.Text = "Also copy KFI '" + _sourceKfi.Name + "'";
                    // An Upload set on the Job takes precedence over one set on its KFI.
                    if (!string.IsNullOrWhiteSpace(_sourceJob.UploadName))
                    {
                        // If the Job names an Upload that is not found, this stays null and the
                        // KFI's UploadName is not tried, because the else branch is skipped.
                        _sourceUpload = UserSettings.Uploads.ItemOrNullByName(_sourceJob.UploadName);
                    }
                    else if (!string.IsNullOrWhiteSpace(_sourceKfi.UploadName))
                    {
                        _sourceUpload = UserSettings.Uploads.ItemOrNullByName(_sourceKfi.UploadName);
                    }

                    if (_sourceUpload != null)
                    {
                        CopyUpload_CheckBox.Text = "Also copy Upload '" + _sourceUpload.Name + "'";
                    }
                }
            }

            // Each option is enabled and pre-ticked only when its referenced item was actually
            // found.
            CopyKFI_CheckBox.Enabled = _sourceKfi != null;
            // Setting Checked raises the CheckedChanged handlers. An Upload can only be found when
            // a KFI was found, so these assignments never leave Upload ticked with KFI unticked.
            CopyKFI_CheckBox.Checked = _sourceKfi != null;
            CopyUpload_CheckBox.Enabled = _sourceUpload != null;
            CopyUpload_CheckBox.Checked = _sourceUpload != null;

            return true;
        }

        #region EventHandlers

        /// <summary>
        /// OK_Button has no DialogResult of its own, so the form closes only after a successful
        /// copy. When validation or the copy fails, the dialog stays open so the user can try
        /// again.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            // ValidateName rewrites the textbox with invalid characters removed, so CopyJob and
            // the caller always see the cleaned name.
            if (ValidateName())
            {
                if (CopyJob())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    FadingNotification.ShowDialog(
                        $"Failed to copy job '{_sourceJob.Name.NonNull()}' to '{NewJobName_TextBox.Text}'", this);
                }
            }
            else
            {
                NewJobName_TextBox.Focus();
            }
        }


        /// <summary>
        /// Returns true only when the clones were added and settings were saved. Any exception is
        /// logged and yields false, which OK_Button_Click reports to the user.
        /// </summary>
        private bool CopyJob()
        {
            try
            {
                var new_job_name = NewJobName_TextBox.Text;

                // Create copy of Job
                var copied_job = _sourceJob.CloneAsNew(new_job_name);

                Kfi copied_kfi = null;
                Upload copied_upload = null;

                // Create copies of KFI and Upload if required and update references in both Job and KFI
                var copied_kfi_name = new_job_name;
                // The KFI and Upload names both start from the name typed for the Job. A name
                // already taken is replaced by a SuggestNewName result checked against that
                // collection's own names. For example, copying to "Invoices_2" when a KFI
                // "Invoices_2" exists gives the KFI a suggested name, while the Job keeps
                // "Invoices_2".
                if (CopyKFI_CheckBox.Checked && _sourceKfi != null)
                {
                    if (UserSettings.Kfis.ContainsName(copied_kfi_name))
                    {
                        copied_kfi_name = CommonFunctions.SuggestNewName(copied_kfi_name, UserSettings.Kfis.Names);
                    }
                    MireTo.DebugMessage("Copying KFI '" + _sourceKfi.Name.NonNull() + "' to '" + copied_kfi_name + "'",
                        MessageSeverity.InfoDetail);

                    // An empty name makes the copy fail before anything is added to settings.
                    if (string.IsNullOrEmpty(copied_kfi_name))
                    {
                        return false;
                    }

                    copied_kfi = _sourceKfi.CloneAsNew(copied_kfi_name);

                    // Both name and Uid are relinked, so the new Job points at the cloned KFI and
                    // not at the source KFI.
                    copied_job.KfiName = copied_kfi.Name;
                    copied_job.KfiUid = copied_kfi.Meta.Uid;

                    // Copy template image if available
                    var source_template_path = copied_kfi.GetTemplatePath(_context);
                    if (!string.IsNullOrWhiteSpace(source_template_path))
                    {
                        if (KfiUtil.CopyTemplateImage(_context, copied_kfi, copied_kfi_name))
                        {
                            // The copied image is named after the new KFI with the source
                            // extension, e.g. "Invoices.tif" copied for KFI "Invoices_2" becomes
                            // "Invoices_2.tif". If the copy fails, the clone keeps pointing at the
                            // source image.
                            copied_kfi.TemplatePath = copied_kfi_name + Path.GetExtension(source_template_path);
                        }
                    }

                    // The Upload copy is nested inside the KFI branch, so it never happens without
                    // a KFI copy; the checkbox handlers keep the UI consistent with this.
                    if (CopyUpload_CheckBox.Checked && _sourceUpload != null)
                    {
                        // Follows the same naming rule as the KFI, but checks against Upload
                        // names, so the Upload and KFI copies can end up with different names.
                        var copied_upload_name = new_job_name;
                        if (UserSettings.Uploads.ContainsName(copied_upload_name))
                        {
                            copied_upload_name =
                                CommonFunctions.SuggestNewName(copied_upload_name, UserSettings.Uploads.Names);
                        }
                        MireTo.DebugMessage(
                            $"Creating copy of Upload: '{_sourceUpload.Name.NonNull()}' (from the {(string.IsNullOrWhiteSpace(copied_job.UploadName) ? "KFI" : "Job")}) to '{copied_upload_name}'",
                            MessageSeverity.InfoDetail);

                        if (string.IsNullOrEmpty(copied_upload_name))
                        {
                            return false;
                        }

                        copied_upload = _sourceUpload.CloneAsNew(copied_upload_name);

                        // The clone still carries the source Job's UploadName here, so this tests
                        // whether the Job referenced the Upload directly; the copied Upload is
                        // linked to whichever of Job or KFI held the original reference, matching
                        // the lookup order in SetupForm.
                        if (!string.IsNullOrWhiteSpace(copied_job.UploadName))
                        {
                            copied_job.UploadName = copied_upload.Name;
                            copied_job.UploadUid = copied_upload.Meta.Uid;
                        }
                        else
                        {
                            copied_kfi.UploadName = copied_upload.Name;
                            copied_kfi.UploadUid = copied_upload.Meta.Uid;
                        }

                        // Update Reference to copied Kfi if required
                        if (string.Equals(copied_upload.SourceKfiName, _sourceKfi.Name))
                        {
                            // Only an Upload whose SourceKfiName equals the source KFI's name is
                            // pointed at the clone. string.Equals with two arguments compares
                            // ordinally, so case matters here.
                            copied_upload.SourceKfiName = copied_kfi.Name;
                            copied_upload.SourceKfiUid = copied_kfi.Meta.Uid;
                        }
                    }
                }

                // Copy Custom Separators
                var source_separator_folder = System.IO.Path.Combine(_context.CommonDataFolder, "Separator_Pages",
                    _sourceJob.Name);
                // Built from new_job_name, which ValidateName has already stripped of invalid name
                // characters, so the folder matches the copied Job's name.
                var destination_separator_folder = System.IO.Path.Combine(_context.CommonDataFolder, "Separator_Pages",
                    new_job_name);
                // Separator pages are stored in a folder named after the Job. Existing files in
                // the destination are overwritten.
                if (System.IO.Directory.Exists(source_separator_folder))
                {
                    MireTo.DebugMessage($"Copying custom separator pages from {source_separator_folder}.",
                        MessageSeverity.InfoDetail);
                    Directory.CreateDirectory(destination_separator_folder);
                    // Directory.GetFiles without a search option lists only top-level files, so
                    // files inside subfolders of the separator folder are not copied.
                    foreach (var file_info in Directory.GetFiles(source_separator_folder).Select(f =>
                                 new FileInfo(f)))
                    {
                        MireTo.DebugMessage($"Copying separator '{file_info.Name}'", MessageSeverity.InfoDetail);
                        file_info.CopyTo(Path.Combine(destination_separator_folder, file_info.Name), true);
                    }
                }

                if (copied_upload != null)
                {
                    // Checks that the relinking above attached the copied Upload to the Job or to
                    // the KFI.
                    Debug.Assert(copied_job.UploadName == copied_upload.Name || copied_kfi.UploadName == copied_upload.Name);
                }

                // Save changes to disk
                UserSettings.Jobs.Add(copied_job);
                if (copied_kfi != null)
                {
                    Debug.Assert(copied_job.KfiUid == copied_kfi.Meta.Uid);
                    // The KFI and Upload are added only when they were cloned. The Job is always
                    // added, so a plain Job copy saves just the new Job.
                    UserSettings.Kfis.Add(copied_kfi);
                }

                if (copied_upload != null)
                {
                    UserSettings.Uploads.Add(copied_upload);
                }

                // The new Job, KFI and Upload are saved in a single call after all of them have
                // been added.
                SettingsUtil.SerialiseAndSaveAppSettings(_context);

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            // Reached only through the catch block, because every successful path returns inside
            // the try.
            return false;
        }


        /// <summary>
        /// Returns false when the cleaned name is empty, already belongs to a Job or when an
        /// exception is thrown. The textbox text is changed either way.
        /// </summary>
        private bool ValidateName()
        {
            try
            {
                // Replace invalid characters
                this.NewJobName_TextBox.Text = CommonFunctions.RemoveInvalidNameCharacters(NewJobName_TextBox.Text);

                // A name made up only of whitespace, or one left empty after invalid characters
                // are removed, is rejected with a message to the user.
                if (string.IsNullOrWhiteSpace(NewJobName_TextBox.Text))
                {
                    MireTo.LogWarningAndShowUser("Please enter a Job Name.", "", MessageSeverity.InfoNormal);
                    return false;
                }

                // Check for exisiting job with same name
                if (UserSettings.Jobs.ContainsName(NewJobName_TextBox.Text))
                {
                    MireTo.LogWarningAndShowUser(
                        $"The Job Name '{NewJobName_TextBox.Text}' already exists. Please enter a different name.", "",
                        MessageSeverity.InfoNormal);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // An exception counts as invalid, so OK_Button_Click refocuses the textbox and
                // does not attempt the copy.
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Unticking KFI also unticks Upload, because an Upload is only copied together with a KFI.
        /// </summary>
        private void CopyKFI_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Setting CopyUpload_CheckBox here raises its own handler, but that handler does
            // nothing because Upload is now unticked. For example, unticking KFI while Upload is
            // ticked turns Upload off, and the chain stops after one step.
            if (!CopyKFI_CheckBox.Checked && CopyUpload_CheckBox.Checked)
            {
                CopyUpload_CheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Ticking Upload forces KFI on, for the same reason.
        /// </summary>
        private void CopyUpload_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Setting CopyKFI_CheckBox here re-enters CopyKFI_CheckBox_CheckedChanged, which does
            // nothing because KFI is now ticked. Together with the KFI handler, this keeps Upload
            // from ever being ticked alone.
            if (!CopyKFI_CheckBox.Checked && CopyUpload_CheckBox.Checked)
            {
                CopyKFI_CheckBox.Checked = true;
            }
        }

        #region Designer

        /// <summary>
        /// components holds Main_ToolTip, which was created with it, so disposing components
        /// releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cancel_Button carries DialogResult.Cancel and is the form's CancelButton, so Escape or
        /// Cancel closes the dialog without copying. OK_Button is the AcceptButton, so Enter runs
        /// OK_Button_Click. Cancel is added first to a RightToLeft flow panel, which places it at
        /// the far right with OK to its left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyJob_Dialog));
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.CopyJob_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.NewJobName_Label = new System.Windows.Forms.Label();
            this.NewJobName_TextBox = new System.Windows.Forms.TextBox();
            this.CopyKFI_CheckBox = new System.Windows.Forms.CheckBox();
            this.CopyUpload_CheckBox = new System.Windows.Forms.CheckBox();
            this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Main_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Main_TableLayoutPanel.SuspendLayout();
            this.CopyJob_TableLayoutPanel.SuspendLayout();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 1;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Controls.Add(this.CopyJob_TableLayoutPanel, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 0, 1);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 2;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(447, 123);
            this.Main_TableLayoutPanel.TabIndex = 0;
            // 
            // CopyJob_TableLayoutPanel
            // 
            this.CopyJob_TableLayoutPanel.AutoSize = true;
            this.CopyJob_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CopyJob_TableLayoutPanel.ColumnCount = 2;
            this.CopyJob_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CopyJob_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CopyJob_TableLayoutPanel.Controls.Add(this.NewJobName_Label, 0, 0);
            this.CopyJob_TableLayoutPanel.Controls.Add(this.NewJobName_TextBox, 1, 0);
            this.CopyJob_TableLayoutPanel.Controls.Add(this.CopyKFI_CheckBox, 0, 1);
            this.CopyJob_TableLayoutPanel.Controls.Add(this.CopyUpload_CheckBox, 0, 2);
            this.CopyJob_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CopyJob_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.CopyJob_TableLayoutPanel.Name = "CopyJob_TableLayoutPanel";
            this.CopyJob_TableLayoutPanel.RowCount = 3;
            this.CopyJob_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CopyJob_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CopyJob_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CopyJob_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.CopyJob_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.CopyJob_TableLayoutPanel.Size = new System.Drawing.Size(441, 75);
            this.CopyJob_TableLayoutPanel.TabIndex = 2;
            // 
            // NewJobName_Label
            // 
            this.NewJobName_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NewJobName_Label.AutoSize = true;
            this.NewJobName_Label.Location = new System.Drawing.Point(3, 6);
            this.NewJobName_Label.Name = "NewJobName_Label";
            this.NewJobName_Label.Size = new System.Drawing.Size(58, 13);
            this.NewJobName_Label.TabIndex = 0;
            this.NewJobName_Label.Text = "New name";
            this.Main_ToolTip.SetToolTip(this.NewJobName_Label, "if (CopyReferencedKFI_RadioButton.Checked)");
            // 
            // NewJobName_TextBox
            // 
            this.NewJobName_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NewJobName_TextBox.Location = new System.Drawing.Point(67, 3);
            this.NewJobName_TextBox.Name = "NewJobName_TextBox";
            this.NewJobName_TextBox.Size = new System.Drawing.Size(371, 20);
            this.NewJobName_TextBox.TabIndex = 1;
            // 
            // CopyKFI_CheckBox
            // 
            this.CopyKFI_CheckBox.AutoSize = true;
            this.CopyJob_TableLayoutPanel.SetColumnSpan(this.CopyKFI_CheckBox, 2);
            this.CopyKFI_CheckBox.Location = new System.Drawing.Point(6, 29);
            this.CopyKFI_CheckBox.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.CopyKFI_CheckBox.Name = "CopyKFI_CheckBox";
            this.CopyKFI_CheckBox.Size = new System.Drawing.Size(69, 17);
            this.CopyKFI_CheckBox.TabIndex = 2;
            this.CopyKFI_CheckBox.Text = "Copy KFI";
            this.Main_ToolTip.SetToolTip(this.CopyKFI_CheckBox, "Copy the KFI referenced by the original Job as well");
            this.CopyKFI_CheckBox.UseVisualStyleBackColor = true;
            this.CopyKFI_CheckBox.CheckedChanged += new System.EventHandler(this.CopyKFI_CheckBox_CheckedChanged);
            // 
            // CopyUpload_CheckBox
            // 
            this.CopyUpload_CheckBox.AutoSize = true;
            this.CopyJob_TableLayoutPanel.SetColumnSpan(this.CopyUpload_CheckBox, 2);
            this.CopyUpload_CheckBox.Location = new System.Drawing.Point(6, 52);
            this.CopyUpload_CheckBox.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.CopyUpload_CheckBox.Name = "CopyUpload_CheckBox";
            this.CopyUpload_CheckBox.Size = new System.Drawing.Size(87, 17);
            this.CopyUpload_CheckBox.TabIndex = 3;
            this.CopyUpload_CheckBox.Text = "Copy Upload";
            this.Main_ToolTip.SetToolTip(this.CopyUpload_CheckBox, "Copy the Upload referenced by the original Job or KFI as well");
            this.CopyUpload_CheckBox.UseVisualStyleBackColor = true;
            this.CopyUpload_CheckBox.CheckedChanged += new System.EventHandler(this.CopyUpload_CheckBox_CheckedChanged);
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.OK_Button);
            this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(3, 84);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(441, 36);
            this.Buttons_FlowLayoutPanel.TabIndex = 1;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(343, 3);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(95, 30);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "&Cancel";
            this.Main_ToolTip.SetToolTip(this.Cancel_Button, "Cancel job copy");
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OK_Button.Location = new System.Drawing.Point(242, 3);
            this.OK_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(95, 30);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "&OK";
            this.Main_ToolTip.SetToolTip(this.OK_Button, "Create a copy of the current job");
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // CopyJob_Dialog
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(447, 123);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(453, 151);
            this.Name = "CopyJob_Dialog";
            this.Text = "Copy Job";
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.CopyJob_TableLayoutPanel.ResumeLayout(false);
            this.CopyJob_TableLayoutPanel.PerformLayout();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
