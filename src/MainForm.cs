/*
 * Lets the user choose a power action and either run it at once or hand it to a countdown window.
 * Each mode radio handler stores a shutdown argument string in Mode. Gobtn_Click passes that
 * string straight to the shutdown command, or parses a millisecond count and gives both values to
 * a new Countfrm while this form hides. The tray menu starts the same countdown from
 * quickSetTextBox. Minimizing moves the form to the tray, and a double-click or the Show item
 * brings it back.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
namespace ShutdownManager
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// One Process object serves every immediate run, and Gobtn_Click sets its StartInfo again
        /// before each Start.
        /// </summary>
        Process bootProcess = new Process();
        /// <summary>
        /// Holds these arguments until a mode radio handler first runs; after that it holds
        /// whatever string the last handler assigned.
        /// </summary>
        string Mode = "/s /t 00";
        public int style = 0;
        public MainForm()
        {
            InitializeComponent();
        }

        private void Count_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling works because CheckedChanged fires on both check and uncheck. The box
            // starts disabled with Countrb unchecked, so it is enabled exactly while Countrb is
            // checked.
            Counttextbox.Enabled = !Counttextbox.Enabled;
        }

        /// <summary>
        /// The two radio buttons share a group, so at most one branch runs. The countdown branch
        /// warns and returns when the text is empty or not an integer.
        /// </summary>
        private void Gobtn_Click(object sender, EventArgs e)
        {
            if (Countrb.Checked == true)
            {
                if (!int.TryParse(Counttextbox.Text, out int time))
                {
                    MessageBox.Show("请输入正确的时间", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Counttextbox.Focus();
                    return;
                }
                // time is in milliseconds, so an entry of 5000 gives a five-second countdown. This
                // form is only hidden, not closed, and cancelling in Countfrm shows a new MainForm
                // rather than this one.
                Countfrm fm2 = new Countfrm(time, Mode);
                fm2.Show();
                this.Hide();
            }
            if (Gogogo.Checked == true)
            {
                bootProcess.StartInfo.FileName = "shutdown";
                bootProcess.StartInfo.Arguments = Mode;
                bootProcess.Start();
            }
            
        }

        /// <summary>
        /// Leave only warns and refocuses; Gobtn_Click checks the text again before it is used.
        /// </summary>
        private void Counttextbox_Leave(object sender, EventArgs e)
        {
            if (!int.TryParse(Counttextbox.Text, out _))
            {
                MessageBox.Show("请输入正确的时间", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Counttextbox.Focus();
            }
        }

        private void TopMostcheckb_CheckedChanged(object sender, EventArgs e)
        {
            TopMost = !TopMost;
        }

        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Each mode string reaches the shutdown command unchanged, either here through
            // Gobtn_Click or later through Countfrm's final tick.
            Mode = "/p";
        }

        private void Restart_CheckedChanged(object sender, EventArgs e)
        {
            Mode = "/r /t 00";

        }

        private void Logoff_CheckedChanged(object sender, EventArgs e)
        {
            Mode = "/l /t 00";
        }

        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            
            if (WindowState == FormWindowState.Minimized)
            {
                // Deactivate also fires when the form is minimized. That case moves the form to
                // the tray and asks for a 1000 ms balloon, while other deactivations change
                // nothing.
                notifyIcon1.Visible = true;
                ShowInTaskbar = false;
                notifyIcon1.ShowBalloonTip(1000);
                this.Hide();
            }
        }

        private void NotifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            notifyIcon1.Visible = false;
            // The restore steps undo the minimize steps in reverse: the icon is removed, the
            // taskbar entry returns, and the form is shown before its state is set to Normal.
            ShowInTaskbar = true;
            this.Show();
            WindowState = FormWindowState.Normal;
        }

        private void ShowMenuItem_Click(object sender, EventArgs e)
        {
            notifyIcon1.Visible = false;
            ShowInTaskbar = true;
            this.Show();
            WindowState = FormWindowState.Normal;
        }

        private void CloseMenuItem_Click(object sender, EventArgs e)
        {
            notifyIcon1.Visible = false;
            this.Close();
        }

        private void QuickSetTextBox_Leave(object sender, EventArgs e)
        {
            if (!int.TryParse(quickSetTextBox.Text, out _))
            {
                MessageBox.Show("请输入正确的时间", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                quickSetTextBox.Focus();
            }
        }

        /// <summary>
        /// Parses the text before converting it, as Gobtn_Click does, so this path cannot throw on
        /// bad input.
        /// </summary>
        private void QuickSetMenuItem_Click(object sender, EventArgs e)
        {
            if (int.TryParse(quickSetTextBox.Text, out _))
            {
                // Convert.ToInt32 parses the same text that TryParse has just accepted, so it
                // gives the same value.
                Countfrm fm2 = new Countfrm(Convert.ToInt32(quickSetTextBox.Text), Mode);
                fm2.Show();
                notifyIcon1.Visible = false;
                this.Hide();
            }
            else
            {
                MessageBox.Show("请输入正确的时间", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                quickSetTextBox.Focus();
            }
        }

        private void Sleep_CheckedChanged(object sender, EventArgs e)
        {
            Mode = "/h";
        }

        private void AboutBtn_Click(object sender, EventArgs e)
        {
            Form about = new aboutFrm();
            // ShowDialog blocks input to this form until the about window closes.
            about.ShowDialog();
        }
    }
}
