/*
 * Runs the dialog that edits one upload condition: the action type, where the input value comes
 * from, and the comparison to make against it. The constructor copies the model into a new view
 * model, fills the combo-box lists and computes the derived display flags. After that, view-model
 * property changes drive the same update methods. Save writes the edited values back into the same
 * model object and closes with a true result; Cancel leaves the model untouched.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using PriraTor.Models;
using PriraTor.UI.Wpf.Framework;
using PriraTor.UI.Wpf.ViewModels;
using GalmeVik.Common;
using GalmeVik.Uploads;
using AppContext = GalmeVik.Common.AppContext;
using PlaceholderSettings = GalmeVik.Common.ReplacePlaceholderSettings;

namespace PriraTor.UI.Wpf.Presenters
{
    internal class UploadConditionPresenter : PresenterWindowBase<UploadConditionViewModel>
    {
        /// <summary>
        /// Passed to the placeholder settings used when evaluating the current record's value.
        /// </summary>
        AppContext  Context { get; }
        UploadCondition Model { get; }
        /// <summary>
        /// Optional sample record used to preview the input value; when it is null, the preview is
        /// hidden and left empty.
        /// </summary>
        IUploadIndexRecord CurrentRecord { get; }

        #region constructors

        /// <summary>
        /// Leaves Context, Model and the view model unset; the methods below need the full
        /// constructor.
        /// </summary>
        public UploadConditionPresenter()
        {

        }

        public UploadConditionPresenter(AppContext context, UploadCondition model, IEnumerable<SourceFieldRow> input_sources,
            IUploadIndexRecord current_record)
        {
            Context = context ?? throw new ArgumentNullException(nameof(context));
            Model = model ?? throw new ArgumentNullException(nameof(model));
            CurrentRecord = current_record;

            ViewModel = new UploadConditionViewModel();
            // input_sources is enumerated here and again in FindInputSourceOrStaticValue.
            ViewModel.InputSources = new ObservableCollection<SourceFieldRow>(input_sources);

            ViewModel.ActionTypes = new ObservableCollection<ValueBackedComboBoxItem<UploadConditionActionTypes>>(
                new ValueBackedComboBoxItem<UploadConditionActionTypes>[]
                {
                    new ValueBackedComboBoxItem<UploadConditionActionTypes>("Always Run", UploadConditionActionTypes.Always),
                    new ValueBackedComboBoxItem<UploadConditionActionTypes>("Run When", UploadConditionActionTypes.RunWhen),
                    new ValueBackedComboBoxItem<UploadConditionActionTypes>("Skip When", UploadConditionActionTypes.SkipWhen)
                });

            ViewModel.ComparisonTypes = new ObservableCollection<ValueBackedComboBoxItem<UploadConditionComparisonTypes>>(
                new ValueBackedComboBoxItem<UploadConditionComparisonTypes>[]
                {
                    new ValueBackedComboBoxItem<UploadConditionComparisonTypes>(
                        "Contains", UploadConditionComparisonTypes.Contains),
                    new ValueBackedComboBoxItem<UploadConditionComparisonTypes>(
                        "Ends With", UploadConditionComparisonTypes.EndsWith),
                    new ValueBackedComboBoxItem<UploadConditionComparisonTypes>(
                        "Equals", UploadConditionComparisonTypes.Equals),
                    new ValueBackedComboBoxItem<UploadConditionComparisonTypes>(
                        "Not Equals", UploadConditionComparisonTypes.NotEquals),
                    new ValueBackedComboBoxItem<UploadConditionComparisonTypes>(
                        "Starts With", UploadConditionComparisonTypes.StartsWith)
                });

            // These assignments happen before AttachViewModelEvents, so they raise no handlers;
            // the three calls below compute the derived state by hand instead.
            ViewModel.ActionType = Model.ActionType;
            ViewModel.SelectedInputSource = FindInputSourceOrStaticValue(input_sources, model.InputValue.ValueSource,
                model.InputValue.CsvColumnIndex);
            ViewModel.InputStaticValue = Model.InputValue.StaticValue;
            ViewModel.InputXmlMapping = Model.InputValue.XmlMapping;
            ViewModel.ComparisonType = Model.ComparisonType;
            ViewModel.ComparisonValue = Model.ComparisonValue;

            OnActionTypeChanged();
            // Must run before UpdateCurrentRecordValue, which reads the InputValueSource and
            // InputCsvColumnIndex set here.
            ApplyInputSourceSelection();
            UpdateCurrentRecordValue();

            // commands
            ViewModel.Save = Register(new DelegateCommand(OnSave, () => true));
            ViewModel.Cancel = Register(new DelegateCommand(OnCancel, () => true));

            AttachViewModelEvents();
        }

        #endregion constructors

        #region logic

        /// <summary>
        /// Picks the row that matches the stored source. CSV rows must also match the column index,
        /// so a condition on CSV column 3 selects only the row for column 3. If nothing matches, it
        /// falls back to the static-value row; First throws InvalidOperationException when
        /// input_sources has no such row.
        /// </summary>
        static SourceFieldRow FindInputSourceOrStaticValue(IEnumerable<SourceFieldRow> input_sources,
            UploadFieldSources value_source, int csv_column_index)
        {
            var source = value_source == UploadFieldSources.CsvFile
                ? input_sources.FirstOrDefault(i => i.ValueType == value_source && i.CsvColumnIndex == csv_column_index)
                : input_sources.FirstOrDefault(i => i.ValueType == value_source);

            return source ?? input_sources.First(i => i.ValueType == UploadFieldSources.StaticValue);
        }

        void OnActionTypeChanged()
        {
            // Condition settings are disabled only for Always, because that action never evaluates
            // the comparison.
            var action_type = ViewModel.ActionType;

            if (action_type == UploadConditionActionTypes.Always)
                ViewModel.CanEnableConditionSettings = false;
            else
                ViewModel.CanEnableConditionSettings = true;
        }

        /// <summary>
        /// Copies the selected row's source type and CSV index into the view model, then shows only
        /// the editor that source needs. SelectedInputSource must not be null here.
        /// </summary>
        void ApplyInputSourceSelection()
        {
            ViewModel.InputValueSource = ViewModel.SelectedInputSource.ValueType;
            ViewModel.InputCsvColumnIndex = ViewModel.SelectedInputSource.CsvColumnIndex;

            // Both flags are reset first so that switching sources hides the editor of the
            // previous source; CSV and other sources show neither.
            ViewModel.CanShowStaticValue = false;
            ViewModel.CanShowXmlMapping = false;

            ViewModel.CanShowRecordValue = CurrentRecord != null;

            switch (ViewModel.InputValueSource)
            {
                case UploadFieldSources.StaticValue:
                    ViewModel.CanShowStaticValue = true;
                    break;

                // All three XML tag sources take an XML mapping, so they share one editor.
                case UploadFieldSources.AttchmentsXmlTag:
                case UploadFieldSources.DocumentXmlTag:
                case UploadFieldSources.RecordXmlTag:
                    ViewModel.CanShowXmlMapping = true;
                    break;
            }
        }

        void UpdateCurrentRecordValue()
        {
            // Previews the value the current record would give for the selected input settings;
            // with no record, the preview becomes null.
            try
            {
                ViewModel.CurrentRecordValue =
                    CurrentRecord?.GetValue(
                        ViewModel.InputValueSource,
                        ViewModel.InputStaticValue,
                        ViewModel.InputCsvColumnIndex,
                        ViewModel.InputXmlMapping,
                        new PlaceholderSettings(Context));
            }
            catch (Exception ex)
            {
                // If evaluation throws, the exception is logged and the previous preview value
                // stays on screen.
                MireTo.DebugError(ex);
            }
        }

        void OnSave()
        {
            // Fields are written one by one into the existing Model and its InputValue, so the
            // caller sees the changes through its own reference.
            Model.ActionType = ViewModel.ActionType;

            Model.InputValue.ValueSource = ViewModel.InputValueSource;
            Model.InputValue.CsvColumnIndex = ViewModel.InputCsvColumnIndex;
            Model.InputValue.StaticValue = ViewModel.InputStaticValue;
            Model.InputValue.XmlMapping = ViewModel.InputXmlMapping;

            Model.ComparisonType = ViewModel.ComparisonType;
            Model.ComparisonValue = ViewModel.ComparisonValue;

            // A true result tells the caller to keep the edited model.
            View.DialogResult = true;
        }

        void OnCancel()
        {
            View.DialogResult = false;
        }

        #endregion logic

        #region ViewModel change

        /// <summary>
        /// Only changes to the input settings refresh the preview. The CSV index is not a trigger
        /// because ApplyInputSourceSelection derives it from SelectedInputSource.
        /// </summary>
        protected override void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(UploadConditionViewModel.ActionType):
                    OnActionTypeChanged();
                    break;

                case nameof(UploadConditionViewModel.SelectedInputSource):
                    ApplyInputSourceSelection();
                    UpdateCurrentRecordValue();
                    break;

                case nameof(UploadConditionViewModel.InputStaticValue):
                    UpdateCurrentRecordValue();
                    break;

                case nameof(UploadConditionViewModel.InputXmlMapping):
                    UpdateCurrentRecordValue();
                    break;
            }

            // The presenter's own handling runs before the base class handling.
            base.OnViewModelPropertyChanged(sender, e);
        }

        #endregion ViewModel change

    }
}
