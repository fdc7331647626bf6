namespace GalmeVik.Routing
{
    partial class RoutingDebug_Form
    {
        /// <summary>
        ///Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.StartStop_Button = new System.Windows.Forms.Button();
            this.Exit_Button = new System.Windows.Forms.Button();
            this.Testing_Timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();

            this.StartStop_Button.Location = new System.Drawing.Point(29, 12);
            this.StartStop_Button.Name = "StartStop_Button";
            this.StartStop_Button.Size = new System.Drawing.Size(150, 50);
            this.StartStop_Button.TabIndex = 0;
            this.StartStop_Button.Text = "&Start Routing";
            this.StartStop_Button.UseVisualStyleBackColor = true;
            this.StartStop_Button.Click += new System.EventHandler(this.StartStop_Button_Click);

            this.Exit_Button.Location = new System.Drawing.Point(202, 12);
            this.Exit_Button.Name = "Exit_Button";
            this.Exit_Button.Size = new System.Drawing.Size(150, 50);
            this.Exit_Button.TabIndex = 1;
            this.Exit_Button.Text = "E&xit";
            this.Exit_Button.UseVisualStyleBackColor = true;
            this.Exit_Button.Click += new System.EventHandler(this.Exit_Button_Click);

            this.Testing_Timer.Tick += new System.EventHandler(this.Testing_Timer_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 85);
            this.Controls.Add(this.Exit_Button);
            this.Controls.Add(this.StartStop_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RoutingDebug_Form";
            this.Text = "Routing Service Debug Mode";

            this.Load += new System.EventHandler(this.RoutingDebug_Form_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button StartStop_Button;
        private System.Windows.Forms.Button Exit_Button;
        private System.Windows.Forms.Timer Testing_Timer;
    }
}
