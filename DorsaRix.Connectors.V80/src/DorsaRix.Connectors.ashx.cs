using System.CodeDom.Compiler;

namespace DorsaRix.Connectors.V80.DorsaRixV80
{
    #region completed event handlers
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void UploadDocument3CompletedEventHandler(object sender, UploadDocument3CompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void UploadDocument4CompletedEventHandler(object sender, UploadDocument4CompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void UploadDocumentCompletedEventHandler(object sender, UploadDocumentCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void UploadDocumentWithHandler1CompletedEventHandler(object sender, UploadDocumentWithHandler1CompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void UploadDocumentWithHandler2CompletedEventHandler(object sender, UploadDocumentWithHandler2CompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void UploadDocumentWithHandler3CompletedEventHandler(object sender, UploadDocumentWithHandler3CompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void UploadDocumentWithHandlerCompletedEventHandler(object sender, UploadDocumentWithHandlerCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void UploadFileChunkCompletedEventHandler(object sender, UploadFileChunkCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void UploadNewDocumentWidthHandlerCompletedEventHandler(object sender, UploadNewDocumentWidthHandlerCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void UploadTiffAsPDFCompletedEventHandler(object sender, UploadTiffAsPDFCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void UploadTiffAsPDFWithHandlerCompletedEventHandler(object sender, UploadTiffAsPDFWithHandlerCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void UserExistsCompletedEventHandler(object sender, UserExistsCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void getApplicationParametersCompletedEventHandler(object sender, getApplicationParametersCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void getTasksCompletedEventHandler(object sender, getTasksCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void isValidTicketCompletedEventHandler(object sender, isValidTicketCompletedEventArgs e);
    #endregion
}
