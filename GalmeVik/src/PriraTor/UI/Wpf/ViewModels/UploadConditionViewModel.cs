/*
 * Holds bindable state for editing one upload condition. It records which action the condition
 * takes and where its input value comes from: a source row, a CSV column index, a static value or
 * an XML mapping. It also holds the comparison type and the value to compare against. The CanShow
 * and CanEnable flags only carry visibility and enabled state for the view. This class never
 * derives them from ActionType or InputValueSource, so the code that fills it must keep them in
 * step. The choice lists and the Save and Cancel commands are assigned from outside.
 */
using System.Collections.ObjectModel;
using PriraTor.Models;
using PriraTor.UI.Wpf.Framework;
using GalmeVik.Common;

namespace PriraTor.UI.Wpf.ViewModels
{
    internal class UploadConditionViewModel : ObservableObject
    {
        private UploadConditionActionTypes _actionType;
        private bool _canEnableConditionSettings;
        private SourceFieldRow _selectedInputSource;
        private UploadFieldSources _inputValueSource;
        private int _inputCsvColumnIndex;
        private bool _canShowStaticValue;
        private string _inputStaticValue;
        private bool _canShowXmlMapping;
        private string _inputXmlMapping;
        private bool _canShowRecordValue;
        private string _currentRecordValue;
        private UploadConditionComparisonTypes _comparisonType;
        private string _comparisonValue;

        /// <summary>
        /// These lists are plain auto-properties and raise no notification when replaced, so bound
        /// views follow only changes made inside the existing collections.
        /// </summary>
        public ObservableCollection<SourceFieldRow> InputSources { get; set; }

        public ObservableCollection<ValueBackedComboBoxItem<UploadConditionActionTypes>> ActionTypes { get; set; }

        public ObservableCollection<ValueBackedComboBoxItem<UploadConditionComparisonTypes>> ComparisonTypes { get; set; }

        public UploadConditionActionTypes ActionType
        {
            get => _actionType;
            set => SetValueProperty(ref _actionType, value);
        }

        public bool CanEnableConditionSettings
        {
            get => _canEnableConditionSettings;
            set => SetValueProperty(ref _canEnableConditionSettings, value);
        }

        public SourceFieldRow SelectedInputSource
        {
            get => _selectedInputSource;
            set => SetProperty(ref _selectedInputSource, value);
        }

        public UploadFieldSources InputValueSource
        {
            get => _inputValueSource;
            set => SetValueProperty(ref _inputValueSource, value);
        }

        /// <summary>
        /// Starts at 0, and nothing here checks its range.
        /// </summary>
        public int InputCsvColumnIndex
        {
            get => _inputCsvColumnIndex;
            set => SetValueProperty(ref _inputCsvColumnIndex, value);
        }

        public bool CanShowStaticValue
        {
            get => _canShowStaticValue;
            set => SetValueProperty(ref _canShowStaticValue, value);
        }

        public string InputStaticValue
        {
            get => _inputStaticValue;
            set => SetProperty(ref _inputStaticValue, value);
        }

        public bool CanShowXmlMapping
        {
            get => _canShowXmlMapping;
            set => SetValueProperty(ref _canShowXmlMapping, value);
        }

        public string InputXmlMapping
        {
            get => _inputXmlMapping;
            set => SetProperty(ref _inputXmlMapping, value);
        }

        public bool CanShowRecordValue
        {
            get => _canShowRecordValue;
            set => SetValueProperty(ref _canShowRecordValue, value);
        }

        public string CurrentRecordValue
        {
            get => _currentRecordValue;
            set => SetProperty(ref _currentRecordValue, value);
        }

        public UploadConditionComparisonTypes ComparisonType
        {
            get => _comparisonType;
            set => SetValueProperty(ref _comparisonType, value);
        }

        public string ComparisonValue
        {
            get => _comparisonValue;
            set => SetProperty(ref _comparisonValue, value);
        }

        /// <summary>
        /// Null until the owner assigns them.
        /// </summary>
        public IDelegateCommand Save { get; set; }

        public IDelegateCommand Cancel { get; set; }
    }
}
