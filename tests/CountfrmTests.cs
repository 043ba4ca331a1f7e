/*
 * Runs Countfrm windows on the test thread and reads the shutdown commands logged since Ui.Reset,
 * checking that a count fires once with its arguments after its time, that pausing from button or
 * tray freezes it, and that cancelling from either closes it, shows a main window and fires
 * nothing.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace ShutdownManager.Tests
{
    public class CountfrmTests
    {
        [Fact]
        public void Countdown_ShutsDownAfterItsMilliseconds_NotAfterOneTickEach()
        {
            Ui.Reset();
            var clock = Stopwatch.StartNew();
            new Countfrm(1000, "/r /t 00").Show();
            // The 30-second limit lets a slow count still finish, so the range check below, not a
            // timeout, reports it.
            Assert.True(Ui.Pump(() => Ui.Shutdowns().Length == 1, 30000));
            Assert.InRange(clock.ElapsedMilliseconds, 1000, 5000);
            Assert.Equal("shutdown /r /t 00", Ui.Shutdowns()[0]);
        }

        [Fact]
        public void PauseAndResume_FromButtonAndTray_StopTheCount()
        {
            Ui.Reset();
            var count = new Countfrm(1000, "/h");
            count.Show();
            Button pause = Ui.Find<Button>(count, "pauseBtn");
            ToolStripItem trayPause = Ui.TrayItem(count, "暂停");
            ProgressBar bar = Ui.Find<ProgressBar>(count, "countBar");
            void Shows(string caption, string title, string label)
            {
                Assert.Equal(caption, pause.Text);
                Assert.Equal(caption, trayPause.Text);
                Assert.Equal(title, count.Text);
                Assert.Equal(label, Ui.Find<Label>(count, "label1").Text);
            }

            void PauseThenResume(Action pauseBy, Action resumeBy)
            {
                pauseBy();
                Shows("恢复", "倒数关机-已暂停", "已暂停");
                int left = bar.Value;
                // Over 800 ms paused the bar must not move and nothing may fire, though a 1000
                // count would otherwise be near its end.
                Ui.Wait(800);
                Assert.Equal(left, bar.Value);
                Assert.Empty(Ui.Shutdowns());
                resumeBy();
                Shows("暂停", "倒数关机", "即将关机");
                Ui.Wait(100);
                // After 100 ms running the bar must have dropped, by at most 400, which allows for
                // pumping delays.
                Assert.InRange(bar.Value, left - 400, left - 1);
            }
            // Each round pauses from one control and resumes from the other, so both must share
            // one paused state and caption.
            PauseThenResume(pause.PerformClick, trayPause.PerformClick);
            PauseThenResume(trayPause.PerformClick, pause.PerformClick);
            Assert.True(Ui.Pump(() => Ui.Shutdowns().Length == 1));
            Assert.Equal("shutdown /h", Ui.Shutdowns()[0]);
        }

        [Fact]
        public void Cancel_FromButtonAndTray_StopsTheCount_AndShowsAFreshMainWindow()
        {
            foreach (Func<Countfrm, Action> cancel in new Func<Countfrm, Action>[] {
                count => Ui.Find<Button>(count, "cancelBtn").PerformClick,
                count => Ui.TrayItem(count, "取消").PerformClick })
            {
                Ui.Reset();
                var count = new Countfrm(300, "/s /t 00");
                count.Show();
                cancel(count)();
                // The cancelled window must be disposed, not hidden, and a visible MainForm must
                // exist, which is new since Reset disposed all forms.
                Assert.True(Ui.Pump(() => count.IsDisposed));
                Assert.NotNull(Ui.Open<MainForm>());
                // Waiting past the 300 count shows no timer kept running.
                Ui.Wait(800);
                Assert.Empty(Ui.Shutdowns());
            }
        }
    }
}
