namespace Source.MyForm.FormMain
{
    partial class cFormMain
    {

        /// <summary>
        /// Clean up any resources being used.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cFormMain));
            this._cmsTaskTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._cmsTaskTray_tsmiTake = new System.Windows.Forms.ToolStripMenuItem();
            this._cmsTaskTray_tsmiShotBtn = new System.Windows.Forms.ToolStripMenuItem();
            this._cmsTaskTray_tsmiShowMix = new System.Windows.Forms.ToolStripMenuItem();
            this._tssNowPreset = new System.Windows.Forms.ToolStripSeparator();
            this._cmsTaskTray_tsmiRangeSelect = new System.Windows.Forms.ToolStripMenuItem();
            this._cmsTaskTray_tsmiSelectSaveDir = new System.Windows.Forms.ToolStripMenuItem();
            this._tssPreset = new System.Windows.Forms.ToolStripSeparator();
            this._cmsTaskTray_tsmiPresetNow = new System.Windows.Forms.ToolStripMenuItem();
            this._cmsTaskTray_tsmiPresetRegist = new System.Windows.Forms.ToolStripMenuItem();
            this._tssReadWrite = new System.Windows.Forms.ToolStripSeparator();
            this._cmsTaskTray_tsmiReadPreset = new System.Windows.Forms.ToolStripMenuItem();
            this._cmsTaskTray_tsmiWritePreset = new System.Windows.Forms.ToolStripMenuItem();
            this._tssLog = new System.Windows.Forms.ToolStripSeparator();
            this._cmsTaskTray_tsmiShotLog = new System.Windows.Forms.ToolStripMenuItem();
            this._cmsTaskTray_tsmiBackupLog = new System.Windows.Forms.ToolStripMenuItem();
            this._tssExit = new System.Windows.Forms.ToolStripSeparator();
            this._cmsTaskTray_tsmiShowSelectDir = new System.Windows.Forms.ToolStripMenuItem();
            this._cmsTaskTray_tsmiShowTaskbar = new System.Windows.Forms.ToolStripMenuItem();
            this._tssSetting = new System.Windows.Forms.ToolStripSeparator();
            this._cmsTaskTray_tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this._timer = new System.Windows.Forms.Timer(this.components);
            this._TaskTray = new System.Windows.Forms.NotifyIcon(this.components);
            this._systeminput = new Source.MyComponent.SystemInput.cSystemInput();
            this._cmsTaskTray.SuspendLayout();
            this.SuspendLayout();
            // 
            // _cmsTaskTray
            // 
            this._cmsTaskTray.ImageScalingSize = new System.Drawing.Size(20, 20);
            this._cmsTaskTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._cmsTaskTray_tsmiTake,
            this._cmsTaskTray_tsmiShotBtn,
            this._cmsTaskTray_tsmiShowMix,
            this._tssNowPreset,
            this._cmsTaskTray_tsmiRangeSelect,
            this._cmsTaskTray_tsmiSelectSaveDir,
            this._tssPreset,
            this._cmsTaskTray_tsmiPresetNow,
            this._cmsTaskTray_tsmiPresetRegist,
            this._tssReadWrite,
            this._cmsTaskTray_tsmiReadPreset,
            this._cmsTaskTray_tsmiWritePreset,
            this._tssLog,
            this._cmsTaskTray_tsmiShotLog,
            this._cmsTaskTray_tsmiBackupLog,
            this._tssExit,
            this._cmsTaskTray_tsmiShowSelectDir,
            this._cmsTaskTray_tsmiShowTaskbar,
            this._tssSetting,
            this._cmsTaskTray_tsmiExit});
            this._cmsTaskTray.Name = "contextMenuStrip1";
            this._cmsTaskTray.Size = new System.Drawing.Size(211, 432);
            // 
            // _cmsTaskTray_tsmiTake
            // 
            this._cmsTaskTray_tsmiTake.Name = "_cmsTaskTray_tsmiTake";
            this._cmsTaskTray_tsmiTake.Size = new System.Drawing.Size(210, 26);
            this._cmsTaskTray_tsmiTake.Text = "撮影";
            this._cmsTaskTray_tsmiTake.ToolTipText = "現在のプリセットでスクリーンショットを撮影します。";
            this._cmsTaskTray_tsmiTake.Click += new System.EventHandler(this.Event_Click_TaskTray_Take);
            // 
            // _cmsTaskTray_tsmiShotBtn
            // 
            this._cmsTaskTray_tsmiShotBtn.CheckOnClick = true;
            this._cmsTaskTray_tsmiShotBtn.Name = "_cmsTaskTray_tsmiShotBtn";
            this._cmsTaskTray_tsmiShotBtn.Size = new System.Drawing.Size(210, 26);
            this._cmsTaskTray_tsmiShotBtn.Text = "撮影ボタン表示";
            this._cmsTaskTray_tsmiShotBtn.Click += new System.EventHandler(this.Event_Click_TaskTray_ShowShotBtn);
            // 
            // _cmsTaskTray_tsmiShowMix
            // 
            this._cmsTaskTray_tsmiShowMix.CheckOnClick = true;
            this._cmsTaskTray_tsmiShowMix.Name = "_cmsTaskTray_tsmiShowMix";
            this._cmsTaskTray_tsmiShowMix.Size = new System.Drawing.Size(210, 26);
            this._cmsTaskTray_tsmiShowMix.Text = "合成";
            this._cmsTaskTray_tsmiShowMix.CheckedChanged += new System.EventHandler(this.Event_CheckedChanged_TaskTray_ShowMix);
            // 
            // _tssNowPreset
            // 
            this._tssNowPreset.Name = "_tssNowPreset";
            this._tssNowPreset.Size = new System.Drawing.Size(207, 6);
            // 
            // _cmsTaskTray_tsmiRangeSelect
            // 
            this._cmsTaskTray_tsmiRangeSelect.Name = "_cmsTaskTray_tsmiRangeSelect";
            this._cmsTaskTray_tsmiRangeSelect.Size = new System.Drawing.Size(210, 26);
            this._cmsTaskTray_tsmiRangeSelect.Text = "範囲選択";
            this._cmsTaskTray_tsmiRangeSelect.ToolTipText = "範囲選択を行います。";
            this._cmsTaskTray_tsmiRangeSelect.Click += new System.EventHandler(this.Event_Click_TaskTray_RangeSelect);
            // 
            // _cmsTaskTray_tsmiSelectSaveDir
            // 
            this._cmsTaskTray_tsmiSelectSaveDir.Name = "_cmsTaskTray_tsmiSelectSaveDir";
            this._cmsTaskTray_tsmiSelectSaveDir.Size = new System.Drawing.Size(210, 26);
            this._cmsTaskTray_tsmiSelectSaveDir.Text = "保存先選択";
            this._cmsTaskTray_tsmiSelectSaveDir.ToolTipText = "保存先ディレクトリを選択します。";
            this._cmsTaskTray_tsmiSelectSaveDir.Click += new System.EventHandler(this.Event_Click_cmsTaskTray_tsmiSaveDir);
            // 
            // _tssPreset
            // 
            this._tssPreset.Name = "_tssPreset";
            this._tssPreset.Size = new System.Drawing.Size(207, 6);
            // 
            // _cmsTaskTray_tsmiPresetNow
            // 
            this._cmsTaskTray_tsmiPresetNow.Name = "_cmsTaskTray_tsmiPresetNow";
            this._cmsTaskTray_tsmiPresetNow.Size = new System.Drawing.Size(210, 26);
            this._cmsTaskTray_tsmiPresetNow.Text = "現在のプリセット";
            this._cmsTaskTray_tsmiPresetNow.ToolTipText = "現在のプリセットを編集します。";
            this._cmsTaskTray_tsmiPresetNow.Click += new System.EventHandler(this.Event_Click_TaskTray_PresetNow);
            // 
            // _cmsTaskTray_tsmiPresetRegist
            // 
            this._cmsTaskTray_tsmiPresetRegist.Name = "_cmsTaskTray_tsmiPresetRegist";
            this._cmsTaskTray_tsmiPresetRegist.Size = new System.Drawing.Size(210, 26);
            this._cmsTaskTray_tsmiPresetRegist.Text = "登録プリセット";
            this._cmsTaskTray_tsmiPresetRegist.ToolTipText = "登録プリセットを編集します。";
            this._cmsTaskTray_tsmiPresetRegist.Click += new System.EventHandler(this.Event_Click_TaskTray_PresetRegist);
            // 
            // _tssReadWrite
            // 
            this._tssReadWrite.Name = "_tssReadWrite";
            this._tssReadWrite.Size = new System.Drawing.Size(207, 6);
            // 
            // _cmsTaskTray_tsmiReadPreset
            // 
            this._cmsTaskTray_tsmiReadPreset.Name = "_cmsTaskTray_tsmiReadPreset";
            this._cmsTaskTray_tsmiReadPreset.Size = new System.Drawing.Size(210, 26);
            this._cmsTaskTray_tsmiReadPreset.Text = "プリセット読み込み";
            this._cmsTaskTray_tsmiReadPreset.ToolTipText = "プリセットを読み込みます。";
            this._cmsTaskTray_tsmiReadPreset.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Event_DropDownItemClicked_TaskTray_ReadPresetdItem);
            // 
            // _cmsTaskTray_tsmiWritePreset
            // 
            this._cmsTaskTray_tsmiWritePreset.Name = "_cmsTaskTray_tsmiWritePreset";
            this._cmsTaskTray_tsmiWritePreset.Size = new System.Drawing.Size(210, 26);
            this._cmsTaskTray_tsmiWritePreset.Text = "プリセット登録";
            this._cmsTaskTray_tsmiWritePreset.ToolTipText = "プリセットを登録します。";
            this._cmsTaskTray_tsmiWritePreset.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Event_DropDownItemClicked_TaskTray_WritePresetItem);
            // 
            // _tssLog
            // 
            this._tssLog.Name = "_tssLog";
            this._tssLog.Size = new System.Drawing.Size(207, 6);
            // 
            // _cmsTaskTray_tsmiShotLog
            // 
            this._cmsTaskTray_tsmiShotLog.CheckOnClick = true;
            this._cmsTaskTray_tsmiShotLog.Name = "_cmsTaskTray_tsmiShotLog";
            this._cmsTaskTray_tsmiShotLog.Size = new System.Drawing.Size(210, 26);
            this._cmsTaskTray_tsmiShotLog.Text = "スクショログ";
            this._cmsTaskTray_tsmiShotLog.ToolTipText = "スクリーンショットのログを表示します。";
            this._cmsTaskTray_tsmiShotLog.CheckedChanged += new System.EventHandler(this.Event_CheckedChanged_TaskTray_ShowShotLog);
            this._cmsTaskTray_tsmiShotLog.Click += new System.EventHandler(this.Event_CheckedChanged_TaskTray_ShowShotLog);
            // 
            // _cmsTaskTray_tsmiBackupLog
            // 
            this._cmsTaskTray_tsmiBackupLog.CheckOnClick = true;
            this._cmsTaskTray_tsmiBackupLog.Name = "_cmsTaskTray_tsmiBackupLog";
            this._cmsTaskTray_tsmiBackupLog.Size = new System.Drawing.Size(210, 26);
            this._cmsTaskTray_tsmiBackupLog.Text = "バックアップログ";
            this._cmsTaskTray_tsmiBackupLog.ToolTipText = "バックアップログを表示します。";
            this._cmsTaskTray_tsmiBackupLog.CheckedChanged += new System.EventHandler(this.Event_CheckedChanged_TaskTray_ShowBackupLog);
            // 
            // _tssExit
            // 
            this._tssExit.Name = "_tssExit";
            this._tssExit.Size = new System.Drawing.Size(207, 6);
            // 
            // _cmsTaskTray_tsmiShowSelectDir
            // 
            this._cmsTaskTray_tsmiShowSelectDir.Name = "_cmsTaskTray_tsmiShowSelectDir";
            this._cmsTaskTray_tsmiShowSelectDir.Size = new System.Drawing.Size(210, 26);
            this._cmsTaskTray_tsmiShowSelectDir.Text = "保存先を開く";
            this._cmsTaskTray_tsmiShowSelectDir.Click += new System.EventHandler(this.Event_Click_TaskTray_ShowSelectDir);
            // 
            // _cmsTaskTray_tsmiShowTaskbar
            // 
            this._cmsTaskTray_tsmiShowTaskbar.Checked = true;
            this._cmsTaskTray_tsmiShowTaskbar.CheckOnClick = true;
            this._cmsTaskTray_tsmiShowTaskbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this._cmsTaskTray_tsmiShowTaskbar.Name = "_cmsTaskTray_tsmiShowTaskbar";
            this._cmsTaskTray_tsmiShowTaskbar.Size = new System.Drawing.Size(210, 26);
            this._cmsTaskTray_tsmiShowTaskbar.Text = "タスクバーに表示する";
            this._cmsTaskTray_tsmiShowTaskbar.Click += new System.EventHandler(this.Event_Click_TaskTray_ShowTaskbar);
            // 
            // _tssSetting
            // 
            this._tssSetting.Name = "_tssSetting";
            this._tssSetting.Size = new System.Drawing.Size(207, 6);
            // 
            // _cmsTaskTray_tsmiExit
            // 
            this._cmsTaskTray_tsmiExit.Name = "_cmsTaskTray_tsmiExit";
            this._cmsTaskTray_tsmiExit.Size = new System.Drawing.Size(210, 26);
            this._cmsTaskTray_tsmiExit.Text = "終了";
            this._cmsTaskTray_tsmiExit.ToolTipText = "終了します。";
            this._cmsTaskTray_tsmiExit.Click += new System.EventHandler(this.Event_Click_TaskTray_Click_Exit);
            // 
            // _timer
            // 
            this._timer.Tick += new System.EventHandler(this.Event_Tick_timer);
            // 
            // _TaskTray
            // 
            this._TaskTray.ContextMenuStrip = this._cmsTaskTray;
            this._TaskTray.Icon = ((System.Drawing.Icon)(resources.GetObject("_TaskTray.Icon")));
            this._TaskTray.Text = "艦すく";
            this._TaskTray.Visible = true;
            // 
            // cFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 178);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "cFormMain";
            this.Opacity = 0D;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Event_FormClosing_My);
            this._cmsTaskTray.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip _cmsTaskTray;
        private System.Windows.Forms.ToolStripMenuItem _cmsTaskTray_tsmiBackupLog;
        private System.Windows.Forms.ToolStripMenuItem _cmsTaskTray_tsmiExit;
        private System.Windows.Forms.ToolStripMenuItem _cmsTaskTray_tsmiRangeSelect;
        private System.Windows.Forms.ToolStripMenuItem _cmsTaskTray_tsmiPresetRegist;
        private System.Windows.Forms.Timer _timer;
        private Source.MyComponent.SystemInput.cSystemInput _systeminput;
        private System.Windows.Forms.ToolStripMenuItem _cmsTaskTray_tsmiShotLog;
        private System.Windows.Forms.ToolStripSeparator _tssPreset;
        private System.Windows.Forms.ToolStripSeparator _tssLog;
        private System.Windows.Forms.ToolStripSeparator _tssExit;
        private System.Windows.Forms.ToolStripMenuItem _cmsTaskTray_tsmiTake;
        private System.Windows.Forms.ToolStripSeparator _tssNowPreset;
        private System.Windows.Forms.ToolStripMenuItem _cmsTaskTray_tsmiSelectSaveDir;
        private System.Windows.Forms.ToolStripMenuItem _cmsTaskTray_tsmiPresetNow;
        private System.Windows.Forms.ToolStripMenuItem _cmsTaskTray_tsmiReadPreset;
        private System.Windows.Forms.ToolStripMenuItem _cmsTaskTray_tsmiWritePreset;
        private System.Windows.Forms.ToolStripMenuItem _cmsTaskTray_tsmiShotBtn;
        private System.Windows.Forms.ToolStripSeparator _tssReadWrite;
        private System.Windows.Forms.ToolStripMenuItem _cmsTaskTray_tsmiShowTaskbar;
        private System.Windows.Forms.ToolStripSeparator _tssSetting;
        private System.Windows.Forms.NotifyIcon _TaskTray;
        private System.Windows.Forms.ToolStripMenuItem _cmsTaskTray_tsmiShowMix;
        private System.Windows.Forms.ToolStripMenuItem _cmsTaskTray_tsmiShowSelectDir;
    }
}
