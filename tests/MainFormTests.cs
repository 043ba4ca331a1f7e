/*
 * Drives MainForm and the windows it opens on the test thread, checking the shutdown arguments
 * each mode gives for an immediate run, that a countdown from the Go button or the tray quick-set
 * hides the main window and fires at its end, that bad time text warns and starts nothing, and
 * that top-most, minimize-to-tray and tray close work on both windows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ShutdownManager.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void Program_OpensMainWindow_WithIcons_AndItsAboutPictureOpensTheAboutDialog()
        {
            Ui.Reset();
            string title = null, about = null;
            bool icons = false, aboutClosed = false;
            // Main blocks in Application.Run, so the checks are scheduled with Ui.When beforehand
            // and run from timer ticks inside its loop; closing main at the end lets Main return.
            Ui.When(f => f is MainForm, main =>
            {
                title = main.Text;
                PictureBox aboutBtn = Ui.Find<PictureBox>(main, "aboutBtn");
                icons = Ui.Tray(main).Icon != null && aboutBtn.Image != null;
                Ui.When(f => f is aboutFrm, dialog =>
                {
                    about = dialog.Text + " " + string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text));
                    dialog.AcceptButton.PerformClick();
                });
                // PictureBox has no PerformClick, so its protected OnClick is invoked; the next
                // line expects the dialog already gone once it returns.
                Ui.Raise(aboutBtn, "OnClick", EventArgs.Empty);
                aboutClosed = Ui.Open<aboutFrm>() == null;
                main.Close();
            });
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal("关机助手", title);
            Assert.True(icons);
            Assert.StartsWith("关于 ", about);
            Assert.Contains("关机助手", about);
            Assert.True(aboutClosed);
        }

        [Fact]
        public void RunNow_StartsShutdownWithTheChosenMode()
        {
            Ui.Reset();
            var main = new MainForm();
            main.Show();
            // Counting log lines first and reading the last checks only the command this click
            // added.
            void Run(RadioButton mode, string expected)
            {
                mode.Checked = true;
                int before = Ui.Shutdowns().Length;
                Ui.Find<Button>(main, "Gobtn").PerformClick();
                Assert.True(Ui.Pump(() => Ui.Shutdowns().Length > before));
                Assert.Equal("shutdown " + expected, Ui.Shutdowns().Last());
            }
            Run(main.radioButton1, "/s /t 00");
            Run(main.Restart, "/r /t 00");
            Run(main.Logoff, "/l /t 00");
            Run(main.Sleep, "/h");
            // Checking radioButton1 again after the other modes is expected to give /p rather than
            // its first /s /t 00.
            Run(main.radioButton1, "/p");
        }

        [Fact]
        public void Countdown_OpensCountdownWindow_HidesMain_AndShutsDownAtZero()
        {
            Ui.Reset();
            var main = new MainForm();
            main.Show();
            main.Restart.Checked = true;
            // CountsDown expects this count to fire within Pump's default five seconds.
            main.Countrb.Checked = true;
            main.Counttextbox.Text = "300";
            Ui.Find<Button>(main, "Gobtn").PerformClick();
            CountsDown(main, "/r /t 00");
        }

        [Fact]
        public void Countdown_WithBadText_WarnsAndStartsNothing()
        {
            Ui.Reset();
            var main = new MainForm();
            main.Show();
            // The time box keeps its initial text, which Go must reject.
            main.Countrb.Checked = true;
            WarnsAndStartsNothing(main, Ui.Find<Button>(main, "Gobtn").PerformClick);
        }

        [Fact]
        public void TrayQuickSet_StartsCountdownWithTheMode_OrWarnsOnBadText()
        {
            Ui.Reset();
            var main = new MainForm();
            main.Show();
            main.Logoff.Checked = true;
            // The tray menu holds a single text box for the quick-set time; the mode still comes
            // from the main window's radio buttons.
            var time = Ui.Tray(main).ContextMenuStrip.Items.OfType<ToolStripTextBox>().Single();
            time.Text = "abc";
            WarnsAndStartsNothing(main, Ui.TrayItem(main, "执行").PerformClick);
            time.Text = "300";
            Ui.TrayItem(main, "执行").PerformClick();
            CountsDown(main, "/l /t 00");
        }

        /// <summary>The countdown window opens, the main window hides, and shutdown runs with the mode at zero.</summary>
        static void CountsDown(MainForm main, string mode)
        {
            Assert.NotNull(Ui.Open<Countfrm>());
            Assert.False(main.Visible);
            Assert.True(Ui.Pump(() => Ui.Shutdowns().Length == 1));
            Assert.Equal("shutdown " + mode, Ui.Shutdowns()[0]);
        }

        static void WarnsAndStartsNothing(MainForm main, Action click)
        {
            // The watcher is armed before the click because a message box shown from it blocks
            // until answered; message() is read once the click returns.
            var message = Ui.AnswerMessageBox();
            click();
            // AnswerMessageBox joins the box's title and text with a colon.
            Assert.Equal("错误: 请输入正确的时间", message());
            Assert.Null(Ui.Open<Countfrm>());
            Assert.True(main.Visible);
        }

        [Fact]
        public void TopMostBoxes_ToggleTopMost()
        {
            Ui.Reset();
            var main = new MainForm();
            // A 60000 count keeps the countdown from firing during the test.
            var count = new Countfrm(60000, "/s /t 00");
            main.Show();
            count.Show();
            foreach (var (form, box) in new[] { (main as Form, "topMostcheckb"), (count, "topCb") })
            {
                Ui.Find<CheckBox>(form, box).Checked = true;
                Assert.True(form.TopMost);
                Ui.Find<CheckBox>(form, box).Checked = false;
                Assert.False(form.TopMost);
            }
        }

        [Fact]
        public void Minimize_HidesToTray_AndShowOrDoubleClickBringsItBack()
        {
            Ui.Reset();
            // One Reset covers both forms; each is minimized twice, restored once by the tray's
            // show item and once by double-clicking the icon.
            foreach (Form form in new Form[] { new MainForm(), new Countfrm(60000, "/s /t 00") })
            {
                form.Show();
                foreach (Action restore in new Action[] {
                    () => Ui.TrayItem(form, "显示").PerformClick(),
                    () => Ui.Raise(Ui.Tray(form), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) })
                {
                    Ui.Minimize(form);
                    Assert.True(Ui.Tray(form).Visible);
                    restore();
                    Assert.True(form.Visible);
                    Assert.False(Ui.Tray(form).Visible);
                }
            }
        }

        [Fact]
        public void TrayCloseAndExit_CloseTheWindow_AndHideTheTrayIcon()
        {
            Ui.Reset();
            // The main window closes by its close item and the countdown by its exit item, both
            // from the tray while minimized.
            foreach (var (form, item) in new[] { (new MainForm() as Form, "关闭"), (new Countfrm(1500, "/s /t 00"), "退出") })
            {
                form.Show();
                Ui.Minimize(form);
                Ui.TrayItem(form, item).PerformClick();
                Assert.True(Ui.Pump(() => form.IsDisposed));
                Assert.False(Ui.Tray(form).Visible);
            }
            // Waiting out the 1500 count shows the closed countdown left no timer to fire.
            Ui.Wait(1500);
            Assert.Empty(Ui.Shutdowns());
        }
    }
}
