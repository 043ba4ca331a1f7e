using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using ShutdownManager.Properties;
namespace ShutdownManager
{
    public partial class Countfrm : Form
    {
        /// <summary>
        /// This MainForm is created with every Countfrm, never shown, and disposed with it.
        /// </summary>
        MainForm mainForm = new MainForm();
        string mode = "";
        int nowtime = 0;
        /// <summary>
        /// Measures the milliseconds that have passed while the countdown ran; the pause handlers
        /// stop and start it with timer1.
        /// </summary>
        Stopwatch watch = new Stopwatch();
        /// <summary>
        /// time is in milliseconds. It sets both the bar's Maximum and
        /// the displayed count. A negative time makes the ProgressBar throw when Maximum is set.
        /// With 0, the first tick runs shutdown immediately.
        /// </summary>
        public Countfrm(int time,string shutmode)
        {
            InitializeComponent();
            countBar.Maximum = time;
            nowtime = time;
            countBar.Value = countBar.Maximum;
            mode = shutmode;
            timer1.Enabled = true;
            watch.Start();
        }

        /// <summary>
        /// Each tick sets the bar and nowtime together to the count less the milliseconds on the
        /// stopwatch, so they stay equal. Windows timers fire far less often than every 1 ms, so
        /// the count follows the stopwatch, not the ticks.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (countBar.Value > countBar.Minimum)
            {
                countBar.Value = Math.Max(countBar.Maximum - (int)watch.ElapsedMilliseconds, countBar.Minimum);
                nowtime = countBar.Value;
                nowTimetxb.Text = Convert.ToString(nowtime) + "毫秒后关机";
            }
            else
            {
                // The timer is stopped before starting the process so that later ticks, which
                // still see Value at Minimum, do not start shutdown again.
                timer1.Enabled = false;
                Process shutdownProcess = new Process();
                shutdownProcess.StartInfo.FileName = "shutdown";
                shutdownProcess.StartInfo.Arguments = mode;
                shutdownProcess.Start();
                shutdownProcess.Dispose();
            }
        }

        /// <summary>
        /// Opens a fresh MainForm, not the hidden one, so the earlier mode and settings are not
        /// carried over.
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            MainForm MainForm = new MainForm();
            MainForm.Show();
            this.Close();
        }

        /// <summary>
        /// Both pause controls share this toggle logic. The two button captions must be updated
        /// together so they stay in sync.
        /// </summary>
        private void PauseBtn_Click(object sender, EventArgs e)
        {
            if (timer1.Enabled == true)
            {
                timer1.Enabled = false;
                watch.Stop();
                pauseBtn.Text = "恢复";
                pauseBtn1.Text = "恢复";
                this.Text = "倒数关机-已暂停";
                label1.Text = "已暂停";
                nowTimetxb.BackColor = Color.Yellow;
            }
            else {
                timer1.Enabled = true;
                watch.Start();
                pauseBtn.Text = "暂停";
                pauseBtn1.Text = "暂停";
                this.Text = "倒数关机";
                label1.Text =  "即将关机";
                nowTimetxb.BackColor = Color.White;
            }
        }

        private void TopCb_CheckedChanged(object sender, EventArgs e)
        {
            TopMost = !TopMost;
        }

        /// <summary>
        /// Only minimizing sends the window to the tray. The countdown keeps running while it is
        /// hidden.
        /// </summary>
        private void Countfrm_Deactivate(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                shuttingIcon.Visible = true;
                ShowInTaskbar = false;
                shuttingIcon.ShowBalloonTip(1000);
                this.Hide();
            }
        }

        private void PauseBtn1_Click(object sender, EventArgs e)
        {
            if (timer1.Enabled == true)
            {
                timer1.Enabled = false;
                watch.Stop();
                pauseBtn.Text = "恢复";
                pauseBtn1.Text = "恢复";
                this.Text = "倒数关机-已暂停";
                label1.Text = "已暂停";
                nowTimetxb.BackColor = Color.Yellow;
            }
            else
            {
                timer1.Enabled = true;
                watch.Start();
                pauseBtn.Text = "暂停";
                pauseBtn1.Text = "暂停";
                this.Text = "倒数关机";
                label1.Text = "即将关机";
                nowTimetxb.BackColor = Color.White;
            }
        }

        private void CancelBtn1_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            MainForm MainForm = new MainForm();
            MainForm.Show();
            this.Close();
        }

        private void ShuttingIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            shuttingIcon.Visible = false;
            ShowInTaskbar = true;
            this.Show();
            WindowState = FormWindowState.Normal;
        }

        private void ExitBtn1_Click(object sender, EventArgs e)
        {
            shuttingIcon.Visible = false;
            this.Close();
        }

        private void ShowBtn_Click(object sender, EventArgs e)
        {
            shuttingIcon.Visible = false;
            ShowInTaskbar = true;
            this.Show();
            WindowState = FormWindowState.Normal;
        }
    }
}
