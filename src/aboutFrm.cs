/*
 * Shows a fixed dialog naming the program; its OK button, also the Enter key, closes it.
 */
using System;
using System.Windows.Forms;
namespace ShutdownManager
{
    public partial class aboutFrm : Form
    {
        public aboutFrm()
        {
            InitializeComponent();
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
