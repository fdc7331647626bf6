/*
 * Describes the XML reply to an addCard call, rooted at mwResponse; XmlSerializer fills each
 * property from the element of the same name.
 */
using System;
using System.Xml.Serialization;

namespace PriraTor.Connectors.MerchantWarrior.Library.Models
{
    [XmlRoot("mwResponse")]
    public class AddCardResponse
    {
        /// <summary>
        /// An element missing from the reply leaves its default, so a missing code reads as 0.
        /// </summary>
        [XmlElement("responseCode")]
        public Int32 ResponseCode { get; set; }

        [XmlElement("responseMessage")]
        public String ResponseMessage { get; set; }

        [XmlElement("cardID")]
        public String CardId { get; set; }
        
        [XmlElement("cardKey")]
        public String CardKey { get; set; }

        [XmlElement("ivrCardID")]
        public String IvrCardId { get; set; }

        [XmlElement("cardNumber")]
        public String CardNumber { get; set; }
    }
}
