/*
 * A plain Windows Forms form with no controls: InitializeComponent only creates a components
 * container, sets font-based scaling and the caption, and Dispose releases that container before
 * the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace GalmeVik.Routing
{
    public class Hidden_Form : Form
    {
        private IContainer components;

        public Hidden_Form()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "Hidden_Form";
        }
    }
}
