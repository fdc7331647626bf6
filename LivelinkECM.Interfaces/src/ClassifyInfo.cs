/*
 * Holds the optional record fields passed to IRecordsManagement.Classify together with the node
 * and class ids.
 */
using System;

namespace LivelinkECM.Interfaces
{

    public class ClassifyInfo
    {

        #region Default Fields

        public string Accession { get; set; }

        public string Addressee { get; set; }

        /// <summary>
        /// The value-type fields are nullable, so each of them, like the string fields, may be left
        /// null.
        /// </summary>
        public int? CyclePeriod { get; set; }

        public DateTime? DocDate { get; set; }

        public string Essential { get; set; }

        public string Establishment { get; set; }

        public DateTime? LastReviewDate { get; set; }

        public DateTime? NextReviewDate { get; set; }

        /// <summary>
        /// Official is a nullable bool and so has three states: true, false and null.
        /// </summary>
        public bool? Official { get; set; }

        public string Originator { get; set; }

        public DateTime? ReceivedDate { get; set; }

        public string RSI { get; set; }

        public string SentTo { get; set; }

        public string Status { get; set; }

        public DateTime? StatusDate { get; set; }

        public string Storage { get; set; }

        public string Subject { get; set; }

        #endregion
    }

}
