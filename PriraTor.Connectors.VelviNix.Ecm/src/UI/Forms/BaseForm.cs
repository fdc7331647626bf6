/*
 * Base Windows Forms window that hands a logger and an ECM client to derived forms and writes a
 * trace-level log entry when the form is first shown and when it begins closing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Library;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Forms
{
    internal class BaseForm : Form
    {
        protected readonly ILogger _logger;
        protected readonly IEcmClient _client;

        private BaseForm()
        {
        }

        internal BaseForm(ILogger logger, IEcmClient client)
        {
            // The client is checked first because the logger fallback on the next line reads
            // client.Logger, so a null client fails here instead of with a null reference.
            _client = client ?? throw new ArgumentNullException(nameof(client));
            _logger = logger ?? client.Logger;

            // Subscribing here makes every derived form log these events without overriding
            // anything.
            Shown += BaseForm_Shown;
            FormClosing += BaseForm_FormClosing;
        }

        private void BaseForm_Shown(object sender, EventArgs e)
        {
            _logger.LogDebugMessage(LogLevel.Trace, "BaseForm_Shown FormName=" + Name);
        }

        private void BaseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This fires before the close is final, so it is logged even if a handler later
            // cancels the close.
            _logger.LogDebugMessage(LogLevel.Trace, "BaseForm_FormClosing FormName=" + Name);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [SuppressMessage("ReSharper", "RedundantNameQualifier")]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "BaseForm";
            this.ResumeLayout(false);

        }



        #endregion
    }
}
