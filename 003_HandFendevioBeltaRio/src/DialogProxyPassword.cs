/*
 * Prompts for a user name and a password and exposes both text boxes as properties, so callers can
 * fill them in before showing the form and read them back after it closes.
 */
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.BeltaRio
{
    public partial class DialogProxyPassword : Form
    {
        public DialogProxyPassword()
        {
            this.InitializeComponent();
        }

        public string UserName
        {
            get
            {
                return this.textBoxUserName.Text;
            }
            set
            {
                this.textBoxUserName.Text = value;
            }
        }

        public string Password
        {
            get
            {
                return this.textBoxPassword.Text;
            }
            set
            {
                this.textBoxPassword.Text = value;
            }
        }

        private void DialogProxyPassword_Shown(object sender, EventArgs e)
        {
            // When a user name is already filled in, focus goes straight to the password box.
            if (this.textBoxUserName.Text != "")
                this.textBoxPassword.Focus();
        }

    }
}
