/*
 * Holds classification metadata as plain properties: text fields, several dates, a cycle period
 * and an official flag. The dates, the period and the flag are nullable, so an unset value stays
 * null instead of becoming zero, false or DateTime.MinValue.
 */
using System;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    public class ClassifyInfo
    {
        public string Accession { get; set; } 
        public string Addressee { get; set; }
        public int? CyclePeriod { get; set; }
        public DateTime? DocDate { get; set; }
        public string Essential { get; set; }
        public string Establishment { get; set; }
        public DateTime? LastReviewDate { get; set; }
        public DateTime? NextReviewDate { get; set; }
        public bool? Official { get; set; }
        public string Originator { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public string RSI { get; set; }
        public string SentTo { get; set; }
        public string Status { get; set; }
        public DateTime? StatusDate { get; set; }
        public string Storage { get; set; }
        public string Subject { get; set; }
    }
}
