/*
 * Backs a WPF dialog that uploads one local file as a new document into a remote folder. It
 * gathers the name, description, keywords, completion state, retention period, document type,
 * extra property sets and an optional workflow. The constructor takes the domain from the first
 * segment of the remote folder path and calls OnLoad, which fetches publishing rules, document
 * types and property set definitions from the ServiceClient, blocking until each returns. Choosing
 * a document type swaps in that type's own property set, and the user can add further sets. Save
 * validates every added set, checks the target name is free, uploads the file content, applies the
 * metadata, then closes the window with a true dialog result.
 */
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.UI.Wpf.Framework;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Interop;
using PriraTor.Connectors.MelriDex.UI.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;

using WinFormsDialogResult = System.Windows.Forms.DialogResult;

namespace PriraTor.Connectors.MelriDex.UI.ViewModels
{
    /// <summary>
    /// Exposes bindable state and five commands. The Can* predicates depend on Name,
    /// SelectedDocumentType and SelectedPropertySet, so the setters of those properties re-raise
    /// the matching CanExecuteChanged.
    /// </summary>
    public class NewDocumentViewModel : ObservableObject
    {
        /// <summary>
        /// Separator for RemoteFolderPath segments; only the first non-empty segment is used, as
        /// DomainName. For example \Sales\Contracts yields Sales.
        /// </summary>
        private const char FOLDER_PATH_DELIMITER = '\\';
        private readonly IContext _context;
        private readonly ServiceClient _client;
        private readonly Window _window;
        private string _name;
        private string _extension;
        private string _description;
        private string _keywords;
        private WorkflowSelection _submitToWorkflow;
        private bool _completedDocument;
        private DateTime _completionDate;
        private IEnumerable<RetentionOption> _retentions;
        private RetentionOption _selectedRetention;
        private IEnumerable<DocumentTypeOption> _documentTypes;
        private DocumentTypeOption _selectedDocumentType;
        private PropertySetViewModel _documentTypePropertySet;
        private IEnumerable<PropertySetOption> _propertySets;
        private PropertySetOption _selectedPropertySet;
        private bool _publishDocument;
        private int? _savedDocumentId;
        /// <summary>
        /// Stored placement setting handed to DialogHelper when the workflow form is shown; this
        /// class only passes it on.
        /// </summary>
        private ISetting _workflowFormPosition;

        /// <summary>
        /// The numeric values matter: OnSave sends them as integers via Convert.ToInt32, so None is
        /// 0, Forever 1 and Specified 2.
        /// </summary>
        public enum RetentionStatus
        {
            None = 0,
            Forever = 1,
            Specified = 2
        }

        /// <summary>
        /// Pairs a chosen workflow's name with the start properties read from the workflow form;
        /// only StartProperties is copied into the upload properties.
        /// </summary>
        public class WorkflowSelection
        {
            public WorkflowSelection(string workflow_name, FlowStartProperties start_properties)
            {
                WorkflowName = workflow_name;
                StartProperties = start_properties;
            }

            public string WorkflowName { get; }

            public FlowStartProperties StartProperties { get; }
        }

        /// <summary>
        /// Entry in the document type list. The Generic entry has a null Value, which gives a null
        /// DocumentTypeID on save and no type property set.
        /// </summary>
        public class DocumentTypeOption
        {
            public DocumentTypeOption(string name, DocumentType document_type)
            {
                Name = name;
                Value = document_type;
            }

            public string Name { get; }

            public DocumentType Value { get; }
        }

        /// <summary>
        /// Entry in the property set list, labelled with the set's Caption, while OnAddPropertySet
        /// fetches the definition by Value.Name.
        /// </summary>
        public class PropertySetOption
        {
            public PropertySetOption(string name, PropertySet property_set)
            {
                Name = name;
                Value = property_set;
            }

            public string Name { get; }

            public PropertySet Value { get; }
        }

        /// <summary>
        /// Years counts only for Specified; None and Forever carry 0, so OnSave computes their
        /// RetentionDate as the current time.
        /// </summary>
        public class RetentionOption
        {
            public RetentionOption(string name, RetentionStatus status, int years)
            {
                Name = name;
                Status = status;
                Years = years;
            }

            public string Name { get; }

            public RetentionStatus Status { get; }

            public int Years { get; }
        }

        public string LocalFilePath { get; protected set; }

        public string RemoteFolderPath { get; protected set; }

        public string DomainName { get; protected set; }

        /// <summary>
        /// Set by GetPublishingRules from the domain's rules; when true, the Generic option is left
        /// out of DocumentTypes.
        /// </summary>
        public bool PublishRequiresDocumentType { get; protected set; }

        public string Name
        {
            get { return _name; }
            set
            {
                SetProperty(ref _name, value, nameof(Name));
                // CanSave reads Name, so the Save command state is refreshed on every edit.
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        public string Extension
        {
            get { return _extension; }
            set
            {
                SetProperty(ref _extension, value, nameof(Extension));
            }
        }

        public string Description
        {
            get { return _description; }
            set { SetProperty(ref _description, value, nameof(Description)); }
        }

        public string Keywords
        {
            get { return _keywords; }
            set { SetProperty(ref _keywords, value, nameof(Keywords)); }
        }

        public WorkflowSelection SubmitToWorkflow
        {
            get { return _submitToWorkflow; }
            set { SetProperty(ref _submitToWorkflow, value, nameof(SubmitToWorkflow)); }
        }

        public bool CompletedDocument
        {
            get { return _completedDocument; }
            set { SetValueProperty(ref _completedDocument, value, nameof(CompletedDocument)); }
        }

        public DateTime CompletionDate
        {
            get { return _completionDate; }
            set { SetValueProperty(ref _completionDate, value, nameof(CompletionDate)); }
        }

        public IEnumerable<RetentionOption> Retentions
        {
            get { return _retentions; }
            set { SetProperty(ref _retentions, value, nameof(Retentions)); }
        }

        public RetentionOption SelectedRetention
        {
            get { return _selectedRetention; }
            set { SetProperty(ref _selectedRetention, value, nameof(SelectedRetention)); }
        }

        public IEnumerable<DocumentTypeOption> DocumentTypes
        {
            get { return _documentTypes; }
            set { SetProperty(ref _documentTypes, value, nameof(DocumentTypes)); }
        }

        public DocumentTypeOption SelectedDocumentType
        {
            get { return _selectedDocumentType; }
            set
            {
                SetProperty(ref _selectedDocumentType, value, nameof(SelectedDocumentType));

                // Changing to another type replaces only the previous type's own property set and
                // keeps the sets the user added. Selecting Generic, or nothing, clears every added
                // set instead, because property sets can't be added under Generic.
                if (!IsGenericDocumentTypeSelected)
                {
                    if (DocumentTypePropertySet != null && AddedPropertySets.Contains(DocumentTypePropertySet))
                    {
                        AddedPropertySets.Remove(DocumentTypePropertySet);
                    }

                    // May be null when the type names no set or the fetch fails, in which case
                    // nothing is added.
                    DocumentTypePropertySet = GetDocumentTypePropertySet();

                    if (DocumentTypePropertySet != null)
                    {
                        AddedPropertySets.Add(DocumentTypePropertySet);
                    }
                }
                else
                {
                    DocumentTypePropertySet = null;
                    SelectedPropertySet = null;
                    AddedPropertySets.Clear();
                }

                // CanAddPropertySets, CanSave and CanAddPropertySet all depend on the selected
                // type, so bound views are told to re-query them.
                NotifyPropertyChanged(nameof(CanAddPropertySets));
                SaveCommand.RaiseCanExecuteChanged();
                AddPropertySetCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// A server type whose name is exactly "Generic" is treated the same as the built-in
        /// Generic option, as is having no selection.
        /// </summary>
        public bool IsGenericDocumentTypeSelected => SelectedDocumentType == null || SelectedDocumentType.Name == "Generic";

        /// <summary>
        /// False when property set definitions failed to load, since GetPropertySetOptions then
        /// returns an empty sequence.
        /// </summary>
        public bool CanAddPropertySets => !IsGenericDocumentTypeSelected && PropertySets != null && PropertySets.Any();

        /// <summary>
        /// Holds both the type's property set, created with a last constructor argument of true,
        /// and sets the user added, created with false. OnSave validates and sends each one in
        /// collection order.
        /// </summary>
        public ObservableCollection<PropertySetViewModel> AddedPropertySets { get; } = new ObservableCollection<PropertySetViewModel>(); 

        public PropertySetViewModel DocumentTypePropertySet
        {
            get { return _documentTypePropertySet; }
            set { SetProperty(ref _documentTypePropertySet, value, nameof(DocumentTypePropertySet)); }
        }

        public IEnumerable<PropertySetOption> PropertySets
        {
            get { return _propertySets; }
            set { SetProperty(ref _propertySets, value, nameof(PropertySets)); }
        }

        public PropertySetOption SelectedPropertySet
        {
            get { return _selectedPropertySet; }
            set
            {
                SetProperty(ref _selectedPropertySet, value, nameof(SelectedPropertySet));
                AddPropertySetCommand.RaiseCanExecuteChanged();
            }
        }
        public bool PublishDocument
        {
            get { return _publishDocument; }
            set { SetValueProperty(ref _publishDocument, value, nameof(PublishDocument)); }
        }

        public int? SavedDocumentId
        {
            get { return _savedDocumentId; }
            set
            {
                // Raises the change only when the value really changes; null and 0 count as
                // different values here.
                if (value != _savedDocumentId)
                {
                    _savedDocumentId = value;
                    NotifyPropertyChanged(nameof(SavedDocumentId));
                }
            }
        }

        public ISetting WorkflowFormPosition
        {
            get { return _workflowFormPosition; }
            set { SetProperty(ref _workflowFormPosition, value, nameof(WorkflowFormPosition)); }
        }

        public DelegateCommand ResetCommand { get; }

        public DelegateCommand CancelCommand { get; }

        public DelegateCommand SaveCommand { get; }

        public DelegateCommand SelectWorkflowCommand { get; }

        public DelegateCommand AddPropertySetCommand { get; }


        public NewDocumentViewModel(IContext context, ServiceClient client, string local_file_path, string remote_folder_path, Window window)
        {
            // In the designer no services are supplied, so the null checks are skipped there.
            if (!DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                _context = context ?? throw new ArgumentNullException(nameof(context));
                _client = client ?? throw new ArgumentNullException(nameof(client));
                _window = window ?? throw new ArgumentNullException(nameof(window));
            }

            LocalFilePath = local_file_path;
            RemoteFolderPath = remote_folder_path;
            // remote_folder_path must be non-null and contain at least one non-empty segment, or
            // Split and First throw. RemoveEmptyEntries stops a leading backslash from producing
            // an empty domain.
            DomainName = remote_folder_path.Split(new[] { FOLDER_PATH_DELIMITER }, StringSplitOptions.RemoveEmptyEntries).First();

            // ResetCommand reuses OnLoad, so a reset fetches everything from the server again and
            // restores every field to its starting value.
            ResetCommand = new DelegateCommand(OnLoad);
            CancelCommand = new DelegateCommand(OnCancel);
            SaveCommand = new DelegateCommand(OnSave, CanSave);
            SelectWorkflowCommand = new DelegateCommand(OnSelectWorkflow);
            AddPropertySetCommand = new DelegateCommand(OnAddPropertySet, CanAddPropertySet);

            // Loading runs synchronously inside the constructor, so creating the view model blocks
            // on the network calls.
            OnLoad();
        }

        /// <summary>
        /// Rebuilds the form state from the file name and server data. For example C:\Docs\scan
        /// v1.2.pdf gives Name "scan v1.2" and Extension ".pdf".
        /// </summary>
        private void OnLoad()
        {
            Name = Path.GetFileNameWithoutExtension(LocalFilePath);
            Extension = Path.GetExtension(LocalFilePath);
            Description = "";
            Keywords = "";
            SubmitToWorkflow = null;
            CompletedDocument = false;
            CompletionDate = DateTime.Today;
            Retentions = GetRetentionOptions();
            // The first option is "No Retention".
            SelectedRetention = Retentions.First();
            PublishDocument = true;

            // Must run before GetDocumentTypeOptions, which reads PublishRequiresDocumentType to
            // decide whether to offer Generic.
            GetPublishingRules();

            // Cleared before a type is selected so the setter starts from an empty list; the
            // setter then adds the selected type's set if it has one.
            AddedPropertySets.Clear();

            DocumentTypes = GetDocumentTypeOptions();
            // Selects Generic when it is offered, since GetDocumentTypeOptions puts it first.
            // Otherwise it selects the first server type, or null if none came back.
            SelectedDocumentType = DocumentTypes.FirstOrDefault();
            PropertySets = GetPropertySetOptions();
            
            // A default property set is preselected only under Generic, where
            // AddPropertySetCommand still can't execute.
            if (IsGenericDocumentTypeSelected)
            {
                SelectedPropertySet = PropertySets?.FirstOrDefault();
            }
        }

        private void OnCancel()
        {
            // Setting DialogResult closes the WPF window opened with ShowDialog and returns false
            // to its caller.
            _window.DialogResult = false;
        }

        private void OnSave()
        {
            try
            {
                UploadDocumentProperties properties = new UploadDocumentProperties();

                properties.PropertySets = new List<UpdatePropertySet>();

                // Validation stops at the first set that fails and shows only its first message;
                // nothing has been uploaded at that point.
                foreach (PropertySetViewModel property_set in AddedPropertySets)
                {
                    List<string> messages = new List<string>();

                    if (!property_set.Validate(messages))
                    {
                        OnLogUserError(messages.First());
                        return;
                    }

                    UpdatePropertySet update_property_set = property_set.BuildUpdatePayload();

                    properties.PropertySets.Add(update_property_set);
                }

                // The local file's extension is appended to Name. For example, Name "scan v1.2"
                // with Extension ".pdf" becomes "scan v1.2.pdf".
                properties.DocumentName = Name + Extension;
                properties.Description = Description;
                properties.DocumentTypeID = SelectedDocumentType?.Value?.TypeId;
                // Completion is all or nothing: 100 when the box is ticked, otherwise 0.
                properties.PercentComplete = CompletedDocument ? 100 : 0;
                properties.CompletionDate = CompletionDate.Date;
                properties.RetentionStatus = Convert.ToInt32(SelectedRetention.Status);
                // Retention is counted from the moment of saving. For example, "5 Years" gives a
                // date five years from now, while No Retention and Forever give the current time
                // and carry their meaning in RetentionStatus.
                properties.RetentionDate = DateTime.Now.AddYears(SelectedRetention.Years);
                properties.StartWorkflow = SubmitToWorkflow?.StartProperties;

                _context.LogDebugMessage(LogLevel.Finest, $"Setting PublishDocument = {PublishDocument}");

                properties.Publish = PublishDocument ? PublishingMode.PublishDocument : PublishingMode.NoPublishing;

                _context.LogDebugMessage(LogLevel.Finest, $"Uploading file content to server");

                // The duplicate check uses the name after its extension has been appended, because
                // that is the name the upload will create.
                string remote_file_path = Path.Combine(RemoteFolderPath, properties.DocumentName);

                var upload_file_exists_result = _client.DocumentExistsAsync(remote_file_path).GetAwaiter().GetResult();

                // A successful existence query is taken to mean the name is already in use, and
                // the save stops before any upload.
                if (upload_file_exists_result.Success)
                {
                    OnLogUserError("A document already exists with the entered name.\r\n\r\nName=" + Name + "\r\nFolder=" + RemoteFolderPath);
                    return;
                }

                ClientResult<UploadFileResult> upload_file_result;

                // The file is opened read-only and closed as soon as the content call returns,
                // before the metadata is applied.
                using (FileStream file_stream = new FileStream(LocalFilePath, FileMode.Open, FileAccess.Read))
                {
                    upload_file_result = _client.UploadFileAsync(file_stream, remote_file_path, properties.VersionComments, false).GetAwaiter().GetResult();
                }

                if (!upload_file_result.Success)
                {
                    OnLogUserError("Upload file failed. " + upload_file_result.ErrorMessage);
                    return;
                }

                _context.LogDebugMessage(LogLevel.Finest, $"Upload file content successful");

                _context.LogDebugMessage(LogLevel.Finest, $"Applying metadata to document");

                UploadFileResult upload_file_result_value = upload_file_result.Value;

                // The server may store the content under another name; the metadata call then
                // targets that name so it reaches the uploaded document.
                if (!string.IsNullOrEmpty(upload_file_result_value.DocumentName) && properties.DocumentName != upload_file_result_value.DocumentName)
                {
                    remote_file_path = Path.Combine(RemoteFolderPath, upload_file_result_value.DocumentName);
                    properties.DocumentName = upload_file_result_value.DocumentName;
                }

                ClientResult upload_document_result = _client.UploadDocumentAsync(remote_file_path, properties).GetAwaiter().GetResult();

                if (!upload_document_result.Success)
                {
                    OnLogUserError("Upload document failed. " + upload_document_result.ErrorMessage);
                    return;
                }

                _context.LogDebugMessage(LogLevel.Finest, $"Upload successful");

                // A missing id is stored as 0.
                SavedDocumentId = upload_file_result_value.DocumentId.GetValueOrDefault();

                // Closing with true tells the caller the upload succeeded and SavedDocumentId is
                // set. If the metadata call fails, the window stays open and SavedDocumentId is
                // left unchanged.
                _window.DialogResult = true;
            }
            catch (Exception error)
            {
                // Any exception, including a local file that can't be opened, is logged and shown,
                // and the dialog stays open.
                _context.LogException(LogLevel.Error, error);
                OnLogUserError("OnSave Ex: " + error.Message);
            }
        }

        private bool CanSave()
        {
            // The Generic option counts as a selected type, since its option object is non-null
            // even though its Value is null.
            return !string.IsNullOrEmpty(Name)
                && SelectedDocumentType != null;
        }

        private void GetPublishingRules()
        {
            var rules_result = _client.GetPublishingRequirementsAsync(DomainName).GetAwaiter().GetResult();

            if (rules_result.Success)
            {
                List<PublishingRequirement> requirements = rules_result.Value;

                // Any rule named "Doctype", in any letter case, makes a document type mandatory; a
                // failed fetch counts as no such rule.
                PublishRequiresDocumentType = requirements.Any(i => i.Rule.Equals("Doctype", StringComparison.InvariantCultureIgnoreCase));
            }
            else
            {
                PublishRequiresDocumentType = false;
            }
        }

        private void OnSelectWorkflow()
        {
            try
            {
                // The workflow picker is a Windows Forms form, so the WPF window's handle is
                // wrapped as its owner. EnsureHandle creates the handle if the window has none
                // yet.
                using (CreateFlow_Form form = new CreateFlow_Form(_context, _client, "Select a workflow"))
                {
                    form.FolderPath = RemoteFolderPath;
                    form.DomainName = DomainName;

                    WindowInteropHelper window_helper = new WindowInteropHelper(_window);
                    var parent_form = NativeWindow.FromHandle(window_helper.EnsureHandle());

                    DialogResult dialog_result = DialogHelper.ShowDialog(_context, form, WorkflowFormPosition, parent_form, PriraTor.Connectors.Sdk.Client.Tools.WindowStartupLocation.CenterParent);

                    // Only OK replaces the selection; cancelling keeps any workflow chosen
                    // earlier.
                    if (dialog_result == WinFormsDialogResult.OK)
                    {
                        string workflow_name = form.SelectedWorkflowName;
                        FlowStartProperties start_properties = form.GetFlowStartProperties();

                        SubmitToWorkflow = new WorkflowSelection(workflow_name, start_properties);
                    }
                }
            }
            catch (Exception error)
            {
                _context.LogException(LogLevel.Error, error);
                OnLogUserError("OnSelectWorkflow Ex: " + error.Message);
            }
        }

        private void OnAddPropertySet()
        {
            try
            {
                // The definition is fetched by the set's Name, not by the Caption shown in the
                // list. Each call adds a fresh view model, so adding the same set twice gives two
                // entries.
                string property_set_name = SelectedPropertySet.Value.Name;

                _context.LogDebugMessage(LogLevel.Finest, $"Getting document type property set definition: Name={property_set_name}");

                ClientResult<PropertySet> property_set_result = _client.GetPropertySetDefinitionAsync(property_set_name).GetAwaiter().GetResult();

                if (property_set_result.Success)
                {
                    PropertySet property_set = property_set_result.Value;
                    PropertySetViewModel property_set_model = new PropertySetViewModel(_context, _client, property_set, false);
                    // Only user-added sets are subscribed to Close, so only they can remove
                    // themselves from the list.
                    property_set_model.Close += OnPropertySetClose;
                    AddedPropertySets.Add(property_set_model);
                }
                else
                {
                    OnLogUserError("Get property set failed - " + property_set_result.ErrorMessage);
                }
            }
            catch (Exception error)
            {
                _context.LogException(LogLevel.Error, error);

                OnLogUserError("OnAddPropertySet Ex: " + error.Message);
            }
        }

        /// <summary>
        /// Unsubscribing before removal drops the set's reference back to this view model. A sender
        /// of any other type is ignored.
        /// </summary>
        private void OnPropertySetClose(object sender, EventArgs args)
        {
            PropertySetViewModel property_set = sender as PropertySetViewModel;

            if (property_set != null)
            {
                property_set.Close -= OnPropertySetClose;
                AddedPropertySets.Remove(property_set);
            }
        }

        private void OnLogUserError(string error_message)
        {
            // The box is modal, so the calling command waits until the user dismisses it.
            System.Windows.MessageBox.Show(error_message, "", System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);
        }

        private bool CanAddPropertySet()
        {
            // Requires a non-Generic type and a chosen set; the property set list itself is not
            // checked here.
            return !IsGenericDocumentTypeSelected && SelectedPropertySet != null;
        }

        /// <summary>
        /// Overridable, as are the two fetchers below it, so a subclass can change how the options
        /// are produced.
        /// </summary>
        protected virtual IEnumerable<DocumentTypeOption> GetDocumentTypeOptions()
        {
            _context.LogDebugMessage(LogLevel.Finest, $"Getting document types");

            ClientResult<List<DocumentType>> document_types_result = _client.GetDocumentTypesAsync().GetAwaiter().GetResult();

            // A failed fetch is shown to the user but not returned; the list still gets the
            // Generic option if allowed. If publishing requires a type and the fetch fails, the
            // list is empty and OnLoad selects no type.
            if (!document_types_result.Success)
            {
                OnLogUserError("Get document types failed - " + document_types_result.ErrorMessage);
            }

            var options = new List<DocumentTypeOption>();

            if (!PublishRequiresDocumentType)
            {
                // Generic goes first so that OnLoad's FirstOrDefault picks it by default.
                options.Add(new DocumentTypeOption("Generic", null));
            }

            if (document_types_result.Value != null)
            {
                List<DocumentType> document_type_values = document_types_result.Value;

                options.AddRange(document_type_values.Select(i => new DocumentTypeOption(i.TypeName, i)));
            }

            return options;
        }

        protected virtual PropertySetViewModel GetDocumentTypePropertySet()
        {
            // Called only from the SelectedDocumentType setter when a non-Generic type is
            // selected, so SelectedDocumentType is non-null. Its Value can still be null, which
            // gives no set.
            string property_set_name = SelectedDocumentType.Value?.PropertySetName;

            if (string.IsNullOrEmpty(property_set_name))
            {
                return null;
            }

            _context.LogDebugMessage(LogLevel.Finest, $"Getting document type property set definition: DocumentType={property_set_name}");

            ClientResult<PropertySet> property_set_result = _client.GetPropertySetDefinitionAsync(property_set_name).GetAwaiter().GetResult();

            if (property_set_result.Success)
            {
                PropertySet property_set = property_set_result.Value;
                // The true flag marks the type's own set, unlike the false used for sets the user
                // adds.
                return new PropertySetViewModel(_context, _client, property_set, true);
            }

            // On failure the user is told, and the type stays selected without its property set.
            OnLogUserError("Get property set failed. " + property_set_result.ErrorMessage);

            return null;
        }

        protected virtual IEnumerable<PropertySetOption> GetPropertySetOptions()
        {
            _context.LogDebugMessage(LogLevel.Finest, $"Getting property set definitions: DomainName={DomainName}");

            ClientResult<List<PropertySet>> property_sets_result = _client.GetPropertySetDefinitionsAsync(DomainName).GetAwaiter().GetResult();

            if (property_sets_result.Success)
            {
                // The projection is materialised once, so every enumeration yields the same
                // option objects.
                return property_sets_result.Value.Select(i => new PropertySetOption(i.Caption, i)).ToList();
            }
            else
            {
                OnLogUserError("Get property sets failed. " + property_sets_result.ErrorMessage);
            }

            // Reached only after a failed fetch; the empty sequence keeps CanAddPropertySets
            // false.
            return Enumerable.Empty<PropertySetOption>();
        }

        /// <summary>
        /// Builds 32 entries: No Retention, Forever and 1 Year, then 2 Years to 30 Years from the
        /// loop, which starts at 2 so the singular label appears only once.
        /// </summary>
        private IEnumerable<RetentionOption> GetRetentionOptions()
        {
            var options = new List<RetentionOption>();

            options.Add(new RetentionOption("No Retention", RetentionStatus.None, 0));
            options.Add(new RetentionOption("Forever", RetentionStatus.Forever, 0));
            options.Add(new RetentionOption("1 Year", RetentionStatus.Specified, 1));

            for (int i = 2; i <= 30; i++)
            {
                options.Add(new RetentionOption($"{i} Years", RetentionStatus.Specified, i));
            }

            return options;
        }
    }
}
