using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;

namespace GarveNo.INServices
{
    #region OrderDetail
    [GeneratedCode("System.Xml", "4.6.79.0"), DesignerCategory("code"), DebuggerStepThrough, SerializableAttribute]
    [XmlType(Namespace = "http://VelviNixCorp.com/ALNETIA.In.Public/Services")]
    public class OrderAmendmentLine
    {
        private string lineDescriptionField;
        private double lineAmtField;
        private int amendLineNbrField;

        public OrderAmendmentLine()
        {
            this.lineDescriptionField = "";
            this.lineAmtField = 0;
            this.amendLineNbrField = 0;
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string LineDescription
        {
            get
            {
                return this.lineDescriptionField;
            }
            set
            {
                this.lineDescriptionField = value;
            }
        }

        [XmlAttribute]
        [DefaultValue(0D)]
        public double LineAmt
        {
            get
            {
                return this.lineAmtField;
            }
            set
            {
                this.lineAmtField = value;
            }
        }

        [XmlAttribute]
        [DefaultValue(0)]
        public int AmendLineNbr
        {
            get
            {
                return this.amendLineNbrField;
            }
            set
            {
                this.amendLineNbrField = value;
            }
        }
    }

    [GeneratedCode("System.Xml", "4.6.79.0"), DesignerCategory("code"), DebuggerStepThrough, SerializableAttribute]
    [XmlType(Namespace = "http://VelviNixCorp.com/ALNETIA.In.Public/Services")]
    public class OrderAmendment
    {
        private OrderAmendmentLine[] amendmentLinesField;
        private string amendDateField;
        private string amendTimeField;
        private string amendPrintedField;
        private string amendUserField;
        private string amendNbrField;
        private double amendTotalAmtField;
        private int amendSequenceNbrField;

        public OrderAmendment()
        {
            this.amendDateField = "";
            this.amendTimeField = "";
            this.amendPrintedField = "";
            this.amendUserField = "";
            this.amendNbrField = "";
            this.amendTotalAmtField = 0;
            this.amendSequenceNbrField = 0;
        }

        [XmlArrayItem("OrderAmendmentLines")]
        public OrderAmendmentLine[] AmendmentLines
        {
            get
            {
                return this.amendmentLinesField;
            }
            set
            {
                this.amendmentLinesField = value;
            }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string AmendDate
        {
            get
            {
                return this.amendDateField;
            }
            set
            {
                this.amendDateField = value;
            }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string AmendTime
        {
            get
            {
                return this.amendTimeField;
            }
            set
            {
                this.amendTimeField = value;
            }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string AmendPrinted
        {
            get
            {
                return this.amendPrintedField;
            }
            set
            {
                this.amendPrintedField = value;
            }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string AmendUser
        {
            get
            {
                return this.amendUserField;
            }
            set
            {
                this.amendUserField = value;
            }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string AmendNbr
        {
            get
            {
                return this.amendNbrField;
            }
            set
            {
                this.amendNbrField = value;
            }
        }

        [XmlAttribute]
        [DefaultValue(0D)]
        public double AmendTotalAmt
        {
            get
            {
                return this.amendTotalAmtField;
            }
            set
            {
                this.amendTotalAmtField = value;
            }
        }

        [XmlAttribute]
        [DefaultValue(0)]
        public int AmendSequenceNbr
        {
            get
            {
                return this.amendSequenceNbrField;
            }
            set
            {
                this.amendSequenceNbrField = value;
            }
        }
    }
    #endregion OrderDetail
}
