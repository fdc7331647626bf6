/*
 * Holds a serialisable copy of a workflow template's name and URI. Parse maps a null template to
 * null and otherwise copies both values once, through the private constructor.
 */
using System;
using System.Runtime.Serialization;
using TRIMSDK;

namespace PriraTor.Plugins.HP.TRIM
{
    /// <summary>
    /// 
    /// </summary>
    [DataContract]
    internal class WorkflowTemplateInfo_Class : IWorkflowTemplateInfo
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="template"></param>
        /// <returns></returns>
        internal static WorkflowTemplateInfo_Class Parse(IWorkflowTemplate template)
        {
            if (template != null)
            {
                return new WorkflowTemplateInfo_Class(template);
            }
            else
            {
                return null; ;
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="template"></param>
        private WorkflowTemplateInfo_Class(IWorkflowTemplate template)
        {
            this.Name = template.Name;
            // Convert.ToInt32 throws OverflowException if the template's Uri lies outside the int
            // range.
            this.Uri = Convert.ToInt32(template.Uri);
        }

        /// <summary>
        /// 
        /// </summary>
        [DataMember]
        public string Name { get; private set; }

        /// <summary>
        /// 
        /// </summary>
        [DataMember]
        public int Uri { get; private set; }
    }
}
