namespace ShutdownManager
{
    partial class Countfrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.ProgressBar countBar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button pauseBtn;
        private System.Windows.Forms.NotifyIcon shuttingIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripTextBox nowTimetxb;
        private System.Windows.Forms.ToolStripMenuItem pauseBtn1;
        private System.Windows.Forms.ToolStripMenuItem cancelBtn1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitBtn1;
        private System.Windows.Forms.CheckBox topCb;
        private System.Windows.Forms.ToolStripMenuItem showBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                mainForm.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Countfrm));
            this.cancelBtn = new System.Windows.Forms.Button();
            this.countBar = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pauseBtn = new System.Windows.Forms.Button();
            this.shuttingIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nowTimetxb = new System.Windows.Forms.ToolStripTextBox();
            this.pauseBtn1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelBtn1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitBtn1 = new System.Windows.Forms.ToolStripMenuItem();
            this.topCb = new System.Windows.Forms.CheckBox();
            this.showBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(176, 63);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 0;
            this.cancelBtn.Text = "取消";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // countBar
            // 
            this.countBar.Location = new System.Drawing.Point(12, 34);
            this.countBar.Name = "countBar";
            this.countBar.Size = new System.Drawing.Size(317, 23);
            this.countBar.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(124, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 27);
            this.label1.TabIndex = 2;
            this.label1.Text = "即将关机";
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // pauseBtn
            // 
            this.pauseBtn.Location = new System.Drawing.Point(95, 63);
            this.pauseBtn.Name = "pauseBtn";
            this.pauseBtn.Size = new System.Drawing.Size(75, 23);
            this.pauseBtn.TabIndex = 4;
            this.pauseBtn.Text = "暂停";
            this.pauseBtn.UseVisualStyleBackColor = true;
            this.pauseBtn.Click += new System.EventHandler(this.PauseBtn_Click);
            // 
            // shuttingIcon
            // 
            this.shuttingIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.shuttingIcon.BalloonTipText = "关机助手已经最小化，倒数关机仍在运行!";
            this.shuttingIcon.BalloonTipTitle = "最小化";
            this.shuttingIcon.ContextMenuStrip = this.contextMenuStrip1;
            this.shuttingIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("shuttingIcon.Icon")));
            this.shuttingIcon.Text = "关机助手-进行中";
            this.shuttingIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ShuttingIcon_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showBtn,
            this.toolStripSeparator3,
            this.nowTimetxb,
            this.pauseBtn1,
            this.cancelBtn1,
            this.toolStripSeparator2,
            this.exitBtn1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 129);
            // 
            // nowTimetxb
            // 
            this.nowTimetxb.Enabled = false;
            this.nowTimetxb.Name = "nowTimetxb";
            this.nowTimetxb.Size = new System.Drawing.Size(100, 23);
            this.nowTimetxb.Text = "秒后关机";
            // 
            // pauseBtn1
            // 
            this.pauseBtn1.Name = "pauseBtn1";
            this.pauseBtn1.Size = new System.Drawing.Size(180, 22);
            this.pauseBtn1.Text = "暂停";
            this.pauseBtn1.Click += new System.EventHandler(this.PauseBtn1_Click);
            // 
            // cancelBtn1
            // 
            this.cancelBtn1.Name = "cancelBtn1";
            this.cancelBtn1.Size = new System.Drawing.Size(180, 22);
            this.cancelBtn1.Text = "取消";
            this.cancelBtn1.Click += new System.EventHandler(this.CancelBtn1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // exitBtn1
            // 
            this.exitBtn1.Name = "exitBtn1";
            this.exitBtn1.Size = new System.Drawing.Size(180, 22);
            this.exitBtn1.Text = "退出";
            this.exitBtn1.Click += new System.EventHandler(this.ExitBtn1_Click);
            // 
            // topCb
            // 
            this.topCb.AutoSize = true;
            this.topCb.Location = new System.Drawing.Point(12, 67);
            this.topCb.Name = "topCb";
            this.topCb.Size = new System.Drawing.Size(72, 16);
            this.topCb.TabIndex = 6;
            this.topCb.Text = "窗口置顶\r\n";
            this.topCb.UseVisualStyleBackColor = true;
            this.topCb.CheckedChanged += new System.EventHandler(this.TopCb_CheckedChanged);
            // 
            // showBtn
            // 
            this.showBtn.Name = "showBtn";
            this.showBtn.Size = new System.Drawing.Size(180, 22);
            this.showBtn.Text = "显示";
            this.showBtn.Click += new System.EventHandler(this.ShowBtn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // Countfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 91);
            this.Controls.Add(this.topCb);
            this.Controls.Add(this.pauseBtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.countBar);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Countfrm";
            this.Text = "倒数关机";
            this.Deactivate += new System.EventHandler(this.Countfrm_Deactivate);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
