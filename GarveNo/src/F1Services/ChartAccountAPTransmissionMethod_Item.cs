namespace GarveNo.F1Services {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MelriLia.com/ALNETIA.F1.Public/Services")]
    public class ChartAccountAPTransmissionMethod_Item {
        
        private string remittanceIndicatorField;
        
        private string remittancePrintIndicatorField;
        
        private string remittanceFaxIndicatorField;
        
        private string remittanceEmailIndicatorField;
        
        private string remittanceEmailAttachmentTypeField;
        
        private string remittanceEmailSeparatorCharField;
        
        private string remittanceEmailQuoteCharField;
        
        private string remittanceExportIndicatorField;
        
        private string remittanceDefaultAddressCodeField;
        
        private string purchaseOrderIndicatorField;
        
        private string purchaseOrderPrintIndicatorField;
        
        private string purchaseOrderFaxIndicatorField;
        
        private string purchaseOrderEmailIndicatorField;
        
        private string purchaseOrderEmailAttachmentTypeField;
        
        private string purchaseOrderEmailSeparatorCharField;
        
        private string purchaseOrderEmailQuoteCharField;
        
        private string purchaseOrderExportIndicatorField;
        
        private string purchaseOrderDefaultAddressCodeField;
        
        private string recipientInvoiceIndicatorField;
        
        private string recipientInvoicePrintIndicatorField;
        
        private string recipientInvoiceFaxIndicatorField;
        
        private string recipientInvoiceEmailIndicatorField;
        
        private string recipientInvoiceEmailAttachmentTypeField;
        
        private string recipientInvoiceEmailSeparatorCharField;
        
        private string recipientInvoiceEmailQuoteCharField;
        
        private string recipientInvoiceExportIndicatorField;
        
        private string recipientInvoiceDefaultAddressCodeField;
        
        private string goodsDebitNoteIndicatorField;
        
        private string goodsDebitNotePrintIndicatorField;
        
        private string goodsDebitNoteFaxIndicatorField;
        
        private string goodsDebitNoteEmailIndicatorField;
        
        private string goodsDebitNoteEmailAttachmentTypeField;
        
        private string goodsDebitNoteEmailSeparatorCharField;
        
        private string goodsDebitNoteEmailQuoteCharField;
        
        private string goodsDebitNoteExportIndicatorField;
        
        private string goodsDebitNoteDefaultAddressCodeField;
        
        private string purchaseOrderAmendmentIndicatorField;
        
        private string purchaseOrderAmendmentPrintIndicatorField;
        
        private string purchaseOrderAmendmentFaxIndicatorField;
        
        private string purchaseOrderAmendmentEmailIndicatorField;
        
        private string purchaseOrderAmendmentEmailAttachmentTypeField;
        
        private string purchaseOrderAmendmentEmailSeparatorCharField;
        
        private string purchaseOrderAmendmentEmailQuoteCharField;
        
        private string purchaseOrderAmendmentExportIndicatorField;
        
        private string purchaseOrderAmendmentDefaultAddressCodeField;
        
        private string returnNoteIndicatorField;
        
        private string returnNotePrintIndicatorField;
        
        private string returnNoteFaxIndicatorField;
        
        private string returnNoteEmailIndicatorField;
        
        private string returnNoteEmailAttachmentTypeField;
        
        private string returnNoteEmailSeparatorCharField;
        
        private string returnNoteEmailQuoteCharField;
        
        private string returnNoteExportIndicatorField;
        
        private string returnNoteDefaultAddressCodeField;
        
        private string requestForQuotationIndicatorField;
        
        private string requestForQuotationPrintIndicatorField;
        
        private string requestForQuotationFaxIndicatorField;
        
        private string requestForQuotationEmailIndicatorField;
        
        private string requestForQuotationEmailAttachmentTypeField;
        
        private string requestForQuotationEmailSeparatorCharField;
        
        private string requestForQuotationEmailQuoteCharField;
        
        private string requestForQuotationExportIndicatorField;
        
        private string requestForQuotationDefaultAddressCodeField;
        
        private string purchaseOrderCancelIndicatorField;
        
        private string purchaseOrderCancelPrintIndicatorField;
        
        private string purchaseOrderCancelFaxIndicatorField;
        
        private string purchaseOrderCancelEmailIndicatorField;
        
        private string purchaseOrderCancelEmailAttachmentTypeField;
        
        private string purchaseOrderCancelEmailSeparatorCharField;
        
        private string purchaseOrderCancelEmailQuoteCharField;
        
        private string purchaseOrderCancelExportIndicatorField;
        
        private string purchaseOrderCancelDefaultAddressCodeField;
        
        public ChartAccountAPTransmissionMethod_Item() {
            this.remittanceIndicatorField = "";
            this.remittancePrintIndicatorField = "";
            this.remittanceFaxIndicatorField = "";
            this.remittanceEmailIndicatorField = "";
            this.remittanceEmailAttachmentTypeField = "";
            this.remittanceEmailSeparatorCharField = "";
            this.remittanceEmailQuoteCharField = "";
            this.remittanceExportIndicatorField = "";
            this.remittanceDefaultAddressCodeField = "";
            this.purchaseOrderIndicatorField = "";
            this.purchaseOrderPrintIndicatorField = "";
            this.purchaseOrderFaxIndicatorField = "";
            this.purchaseOrderEmailIndicatorField = "";
            this.purchaseOrderEmailAttachmentTypeField = "";
            this.purchaseOrderEmailSeparatorCharField = "";
            this.purchaseOrderEmailQuoteCharField = "";
            this.purchaseOrderExportIndicatorField = "";
            this.purchaseOrderDefaultAddressCodeField = "";
            this.recipientInvoiceIndicatorField = "";
            this.recipientInvoicePrintIndicatorField = "";
            this.recipientInvoiceFaxIndicatorField = "";
            this.recipientInvoiceEmailIndicatorField = "";
            this.recipientInvoiceEmailAttachmentTypeField = "";
            this.recipientInvoiceEmailSeparatorCharField = "";
            this.recipientInvoiceEmailQuoteCharField = "";
            this.recipientInvoiceExportIndicatorField = "";
            this.recipientInvoiceDefaultAddressCodeField = "";
            this.goodsDebitNoteIndicatorField = "";
            this.goodsDebitNotePrintIndicatorField = "";
            this.goodsDebitNoteFaxIndicatorField = "";
            this.goodsDebitNoteEmailIndicatorField = "";
            this.goodsDebitNoteEmailAttachmentTypeField = "";
            this.goodsDebitNoteEmailSeparatorCharField = "";
            this.goodsDebitNoteEmailQuoteCharField = "";
            this.goodsDebitNoteExportIndicatorField = "";
            this.goodsDebitNoteDefaultAddressCodeField = "";
            this.purchaseOrderAmendmentIndicatorField = "";
            this.purchaseOrderAmendmentPrintIndicatorField = "";
            this.purchaseOrderAmendmentFaxIndicatorField = "";
            this.purchaseOrderAmendmentEmailIndicatorField = "";
            this.purchaseOrderAmendmentEmailAttachmentTypeField = "";
            this.purchaseOrderAmendmentEmailSeparatorCharField = "";
            this.purchaseOrderAmendmentEmailQuoteCharField = "";
            this.purchaseOrderAmendmentExportIndicatorField = "";
            this.purchaseOrderAmendmentDefaultAddressCodeField = "";
            this.returnNoteIndicatorField = "";
            this.returnNotePrintIndicatorField = "";
            this.returnNoteFaxIndicatorField = "";
            this.returnNoteEmailIndicatorField = "";
            this.returnNoteEmailAttachmentTypeField = "";
            this.returnNoteEmailSeparatorCharField = "";
            this.returnNoteEmailQuoteCharField = "";
            this.returnNoteExportIndicatorField = "";
            this.returnNoteDefaultAddressCodeField = "";
            this.requestForQuotationIndicatorField = "";
            this.requestForQuotationPrintIndicatorField = "";
            this.requestForQuotationFaxIndicatorField = "";
            this.requestForQuotationEmailIndicatorField = "";
            this.requestForQuotationEmailAttachmentTypeField = "";
            this.requestForQuotationEmailSeparatorCharField = "";
            this.requestForQuotationEmailQuoteCharField = "";
            this.requestForQuotationExportIndicatorField = "";
            this.requestForQuotationDefaultAddressCodeField = "";
            this.purchaseOrderCancelIndicatorField = "";
            this.purchaseOrderCancelPrintIndicatorField = "";
            this.purchaseOrderCancelFaxIndicatorField = "";
            this.purchaseOrderCancelEmailIndicatorField = "";
            this.purchaseOrderCancelEmailAttachmentTypeField = "";
            this.purchaseOrderCancelEmailSeparatorCharField = "";
            this.purchaseOrderCancelEmailQuoteCharField = "";
            this.purchaseOrderCancelExportIndicatorField = "";
            this.purchaseOrderCancelDefaultAddressCodeField = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RemittanceIndicator {
            get {
                return this.remittanceIndicatorField;
            }
            set {
                this.remittanceIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RemittancePrintIndicator {
            get {
                return this.remittancePrintIndicatorField;
            }
            set {
                this.remittancePrintIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RemittanceFaxIndicator {
            get {
                return this.remittanceFaxIndicatorField;
            }
            set {
                this.remittanceFaxIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RemittanceEmailIndicator {
            get {
                return this.remittanceEmailIndicatorField;
            }
            set {
                this.remittanceEmailIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RemittanceEmailAttachmentType {
            get {
                return this.remittanceEmailAttachmentTypeField;
            }
            set {
                this.remittanceEmailAttachmentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RemittanceEmailSeparatorChar {
            get {
                return this.remittanceEmailSeparatorCharField;
            }
            set {
                this.remittanceEmailSeparatorCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RemittanceEmailQuoteChar {
            get {
                return this.remittanceEmailQuoteCharField;
            }
            set {
                this.remittanceEmailQuoteCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RemittanceExportIndicator {
            get {
                return this.remittanceExportIndicatorField;
            }
            set {
                this.remittanceExportIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RemittanceDefaultAddressCode {
            get {
                return this.remittanceDefaultAddressCodeField;
            }
            set {
                this.remittanceDefaultAddressCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderIndicator {
            get {
                return this.purchaseOrderIndicatorField;
            }
            set {
                this.purchaseOrderIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderPrintIndicator {
            get {
                return this.purchaseOrderPrintIndicatorField;
            }
            set {
                this.purchaseOrderPrintIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderFaxIndicator {
            get {
                return this.purchaseOrderFaxIndicatorField;
            }
            set {
                this.purchaseOrderFaxIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderEmailIndicator {
            get {
                return this.purchaseOrderEmailIndicatorField;
            }
            set {
                this.purchaseOrderEmailIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderEmailAttachmentType {
            get {
                return this.purchaseOrderEmailAttachmentTypeField;
            }
            set {
                this.purchaseOrderEmailAttachmentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderEmailSeparatorChar {
            get {
                return this.purchaseOrderEmailSeparatorCharField;
            }
            set {
                this.purchaseOrderEmailSeparatorCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderEmailQuoteChar {
            get {
                return this.purchaseOrderEmailQuoteCharField;
            }
            set {
                this.purchaseOrderEmailQuoteCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderExportIndicator {
            get {
                return this.purchaseOrderExportIndicatorField;
            }
            set {
                this.purchaseOrderExportIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderDefaultAddressCode {
            get {
                return this.purchaseOrderDefaultAddressCodeField;
            }
            set {
                this.purchaseOrderDefaultAddressCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RecipientInvoiceIndicator {
            get {
                return this.recipientInvoiceIndicatorField;
            }
            set {
                this.recipientInvoiceIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RecipientInvoicePrintIndicator {
            get {
                return this.recipientInvoicePrintIndicatorField;
            }
            set {
                this.recipientInvoicePrintIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RecipientInvoiceFaxIndicator {
            get {
                return this.recipientInvoiceFaxIndicatorField;
            }
            set {
                this.recipientInvoiceFaxIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RecipientInvoiceEmailIndicator {
            get {
                return this.recipientInvoiceEmailIndicatorField;
            }
            set {
                this.recipientInvoiceEmailIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RecipientInvoiceEmailAttachmentType {
            get {
                return this.recipientInvoiceEmailAttachmentTypeField;
            }
            set {
                this.recipientInvoiceEmailAttachmentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RecipientInvoiceEmailSeparatorChar {
            get {
                return this.recipientInvoiceEmailSeparatorCharField;
            }
            set {
                this.recipientInvoiceEmailSeparatorCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RecipientInvoiceEmailQuoteChar {
            get {
                return this.recipientInvoiceEmailQuoteCharField;
            }
            set {
                this.recipientInvoiceEmailQuoteCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RecipientInvoiceExportIndicator {
            get {
                return this.recipientInvoiceExportIndicatorField;
            }
            set {
                this.recipientInvoiceExportIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RecipientInvoiceDefaultAddressCode {
            get {
                return this.recipientInvoiceDefaultAddressCodeField;
            }
            set {
                this.recipientInvoiceDefaultAddressCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GoodsDebitNoteIndicator {
            get {
                return this.goodsDebitNoteIndicatorField;
            }
            set {
                this.goodsDebitNoteIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GoodsDebitNotePrintIndicator {
            get {
                return this.goodsDebitNotePrintIndicatorField;
            }
            set {
                this.goodsDebitNotePrintIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GoodsDebitNoteFaxIndicator {
            get {
                return this.goodsDebitNoteFaxIndicatorField;
            }
            set {
                this.goodsDebitNoteFaxIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GoodsDebitNoteEmailIndicator {
            get {
                return this.goodsDebitNoteEmailIndicatorField;
            }
            set {
                this.goodsDebitNoteEmailIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GoodsDebitNoteEmailAttachmentType {
            get {
                return this.goodsDebitNoteEmailAttachmentTypeField;
            }
            set {
                this.goodsDebitNoteEmailAttachmentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GoodsDebitNoteEmailSeparatorChar {
            get {
                return this.goodsDebitNoteEmailSeparatorCharField;
            }
            set {
                this.goodsDebitNoteEmailSeparatorCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GoodsDebitNoteEmailQuoteChar {
            get {
                return this.goodsDebitNoteEmailQuoteCharField;
            }
            set {
                this.goodsDebitNoteEmailQuoteCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GoodsDebitNoteExportIndicator {
            get {
                return this.goodsDebitNoteExportIndicatorField;
            }
            set {
                this.goodsDebitNoteExportIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GoodsDebitNoteDefaultAddressCode {
            get {
                return this.goodsDebitNoteDefaultAddressCodeField;
            }
            set {
                this.goodsDebitNoteDefaultAddressCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderAmendmentIndicator {
            get {
                return this.purchaseOrderAmendmentIndicatorField;
            }
            set {
                this.purchaseOrderAmendmentIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderAmendmentPrintIndicator {
            get {
                return this.purchaseOrderAmendmentPrintIndicatorField;
            }
            set {
                this.purchaseOrderAmendmentPrintIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderAmendmentFaxIndicator {
            get {
                return this.purchaseOrderAmendmentFaxIndicatorField;
            }
            set {
                this.purchaseOrderAmendmentFaxIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderAmendmentEmailIndicator {
            get {
                return this.purchaseOrderAmendmentEmailIndicatorField;
            }
            set {
                this.purchaseOrderAmendmentEmailIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderAmendmentEmailAttachmentType {
            get {
                return this.purchaseOrderAmendmentEmailAttachmentTypeField;
            }
            set {
                this.purchaseOrderAmendmentEmailAttachmentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderAmendmentEmailSeparatorChar {
            get {
                return this.purchaseOrderAmendmentEmailSeparatorCharField;
            }
            set {
                this.purchaseOrderAmendmentEmailSeparatorCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderAmendmentEmailQuoteChar {
            get {
                return this.purchaseOrderAmendmentEmailQuoteCharField;
            }
            set {
                this.purchaseOrderAmendmentEmailQuoteCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderAmendmentExportIndicator {
            get {
                return this.purchaseOrderAmendmentExportIndicatorField;
            }
            set {
                this.purchaseOrderAmendmentExportIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderAmendmentDefaultAddressCode {
            get {
                return this.purchaseOrderAmendmentDefaultAddressCodeField;
            }
            set {
                this.purchaseOrderAmendmentDefaultAddressCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReturnNoteIndicator {
            get {
                return this.returnNoteIndicatorField;
            }
            set {
                this.returnNoteIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReturnNotePrintIndicator {
            get {
                return this.returnNotePrintIndicatorField;
            }
            set {
                this.returnNotePrintIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReturnNoteFaxIndicator {
            get {
                return this.returnNoteFaxIndicatorField;
            }
            set {
                this.returnNoteFaxIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReturnNoteEmailIndicator {
            get {
                return this.returnNoteEmailIndicatorField;
            }
            set {
                this.returnNoteEmailIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReturnNoteEmailAttachmentType {
            get {
                return this.returnNoteEmailAttachmentTypeField;
            }
            set {
                this.returnNoteEmailAttachmentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReturnNoteEmailSeparatorChar {
            get {
                return this.returnNoteEmailSeparatorCharField;
            }
            set {
                this.returnNoteEmailSeparatorCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReturnNoteEmailQuoteChar {
            get {
                return this.returnNoteEmailQuoteCharField;
            }
            set {
                this.returnNoteEmailQuoteCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReturnNoteExportIndicator {
            get {
                return this.returnNoteExportIndicatorField;
            }
            set {
                this.returnNoteExportIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReturnNoteDefaultAddressCode {
            get {
                return this.returnNoteDefaultAddressCodeField;
            }
            set {
                this.returnNoteDefaultAddressCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequestForQuotationIndicator {
            get {
                return this.requestForQuotationIndicatorField;
            }
            set {
                this.requestForQuotationIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequestForQuotationPrintIndicator {
            get {
                return this.requestForQuotationPrintIndicatorField;
            }
            set {
                this.requestForQuotationPrintIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequestForQuotationFaxIndicator {
            get {
                return this.requestForQuotationFaxIndicatorField;
            }
            set {
                this.requestForQuotationFaxIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequestForQuotationEmailIndicator {
            get {
                return this.requestForQuotationEmailIndicatorField;
            }
            set {
                this.requestForQuotationEmailIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequestForQuotationEmailAttachmentType {
            get {
                return this.requestForQuotationEmailAttachmentTypeField;
            }
            set {
                this.requestForQuotationEmailAttachmentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequestForQuotationEmailSeparatorChar {
            get {
                return this.requestForQuotationEmailSeparatorCharField;
            }
            set {
                this.requestForQuotationEmailSeparatorCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequestForQuotationEmailQuoteChar {
            get {
                return this.requestForQuotationEmailQuoteCharField;
            }
            set {
                this.requestForQuotationEmailQuoteCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequestForQuotationExportIndicator {
            get {
                return this.requestForQuotationExportIndicatorField;
            }
            set {
                this.requestForQuotationExportIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequestForQuotationDefaultAddressCode {
            get {
                return this.requestForQuotationDefaultAddressCodeField;
            }
            set {
                this.requestForQuotationDefaultAddressCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderCancelIndicator {
            get {
                return this.purchaseOrderCancelIndicatorField;
            }
            set {
                this.purchaseOrderCancelIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderCancelPrintIndicator {
            get {
                return this.purchaseOrderCancelPrintIndicatorField;
            }
            set {
                this.purchaseOrderCancelPrintIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderCancelFaxIndicator {
            get {
                return this.purchaseOrderCancelFaxIndicatorField;
            }
            set {
                this.purchaseOrderCancelFaxIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderCancelEmailIndicator {
            get {
                return this.purchaseOrderCancelEmailIndicatorField;
            }
            set {
                this.purchaseOrderCancelEmailIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderCancelEmailAttachmentType {
            get {
                return this.purchaseOrderCancelEmailAttachmentTypeField;
            }
            set {
                this.purchaseOrderCancelEmailAttachmentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderCancelEmailSeparatorChar {
            get {
                return this.purchaseOrderCancelEmailSeparatorCharField;
            }
            set {
                this.purchaseOrderCancelEmailSeparatorCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderCancelEmailQuoteChar {
            get {
                return this.purchaseOrderCancelEmailQuoteCharField;
            }
            set {
                this.purchaseOrderCancelEmailQuoteCharField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderCancelExportIndicator {
            get {
                return this.purchaseOrderCancelExportIndicatorField;
            }
            set {
                this.purchaseOrderCancelExportIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchaseOrderCancelDefaultAddressCode {
            get {
                return this.purchaseOrderCancelDefaultAddressCodeField;
            }
            set {
                this.purchaseOrderCancelDefaultAddressCodeField = value;
            }
        }
    }
}
