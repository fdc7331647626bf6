/*
 * Holds one upload field's settings and current value. The service's validation requires each
 * field to have a non-empty FieldName, at least one entry in FieldTypes and a non-empty
 * SelectedType. FieldName must also be unique within a task, compared case-sensitively, so "Ref"
 * and "ref" may both appear.
 */
using System.Collections.Generic;

namespace PriraTor.IntegrationServices.UploadTasks.DataModels
{
    internal class UploadField
    {
        public string FieldName { get; set; }
        public string StaticValueDefault { get; set; }
        public bool DefaultToStaticValue { get; set; }
        public string Value { get; set; }
        public IEnumerable<string> FieldTypes { get; set; }
        public string SelectedType { get; set; }
        public bool SystemMandatory { get; set; }
        public bool UserMandatoryDefault { get; set; }
        public bool Mandatory { get; set; }
        public int SystemMaximumLength { get; set; }
        public int UserMaximumLengthDefault { get; set; }
        public int MaximumLength { get; set; }
        public bool IsUserCustom { get; set; }
        public bool IsIgnored { get; set; }
    }
}
