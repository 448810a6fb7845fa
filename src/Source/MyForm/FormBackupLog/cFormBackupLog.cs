/*
 * Runs a timed background capture. While the checkbox is on, each timer tick grabs the current
 * preset's range and adds it to the preview list, which is given the configured stock limit. Init
 * copies the stock limit, interval and on/off flag from the cache into the controls. From then on,
 * each control's change handler pushes its value both to the preview or timer and to the cache.
 * Nothing reaches disk unless the user saves a preview image from the context menu.
 */
using Source.MyComponent.PictureLog;
using Source.MyComponent.PictureLogPreview;
using Source.MySystem.Cash;
using Source.MySystem.ScreenShot;
using Source.SystemParameters;
using System;
using System.Windows.Forms;

namespace Source.MyForm.FormBackupLog
{
    /// <summary>
    /// 一定間隔で自動撮影した画像を並べるウィンドウ。隠れている間も撮影を続け、ファイルには書かない。
    /// </summary>
    public class cFormBackupLog : Form
    {
        //キャッシュ
        private cCash _Cash;

        //表示状態 cFormShotLog と同じく、タスクバーの表示状態で判定する
        public bool _FlgShowWindow {
            get
            {
                return ShowInTaskbar;
            }
            set
            {
                if (value)
                {
                    ShowInTaskbar = true;
                    Opacity = 1;
                    Show();
                }
                else
                {
                    // Hiding makes the form fully transparent and drops it from the taskbar
                    // instead of calling Hide, so the form itself stays open.
                    Opacity = 0;
                    ShowInTaskbar = false;
                }
            }
        }

        public cFormBackupLog()
        {
            InitializeComponent();

            // This upper bound must be set before Init assigns the cached stock limit. Otherwise a
            // cached value above the control's default maximum would throw and be dropped.
            _nudStockMax.Maximum = cParameter.BackupLogMax_Perfect;

            Icon = cParameter.IconHandle;
        }

        public void Init(cCash cash)
        {
            // The cache is stored first because assigning the control values below raises their
            // change handlers, and those write back into _Cash.
            _Cash = cash;
            try
            {
                // キャッシュの値が範囲外なら、コントロールの値のままにする
                _nudStockMax.Value = _Cash.BackupLogStockMax;
                // The cache holds milliseconds and the control shows seconds, e.g. 10000 ms
                // becomes 10. If the stock assignment above throws, this line is skipped too and
                // both controls keep their current values.
                _nudInterval.Value = _Cash.BackupLogInterval / 1000m;
            }
            catch (Exception e)
            {
                int code = e.HResult;
            }
            finally
            {
                // 実際にコントロールが持つ値をログとタイマーに反映する
                _pictureLogPreview.StockMax = (uint)_nudStockMax.Value;
                _timer.Interval = (int)(_nudInterval.Value * 1000);
                // 使うならチェックの変更イベントでタイマーが動き出す
                _cbUse.Checked = _Cash.BackupLogUse;
            }
        }

        #region イベント

        /// <summary>
        /// 使うかどうかの変更を反映する
        /// </summary>
        private void EventCheckedChanged_cbUse(object sender, EventArgs e)
        {
            // Enabling the timer starts capturing at the current interval, and the first tick
            // comes one interval later, not at once.
            _timer.Enabled = _cbUse.Checked;
            _Cash.BackupLogUse = _cbUse.Checked;
        }

        /// <summary>
        /// ログの保持数の変更を反映する
        /// </summary>
        private void EventValueChanged_nudStockMax(object sender, EventArgs e)
        {
            _pictureLogPreview.StockMax = (uint)_nudStockMax.Value;
            _Cash.BackupLogStockMax = _pictureLogPreview.StockMax;
        }

        /// <summary>
        /// 撮影間隔（秒）の変更を反映する
        /// </summary>
        private void EventValueChanged_nudInterval(object sender, EventArgs e)
        {
            _timer.Interval = (int)(_nudInterval.Value * 1000);
            // Reading back Interval stores the millisecond value actually applied, e.g. 2 seconds
            // is stored as 2000.
            _Cash.BackupLogInterval = _timer.Interval;
        }

        /// <summary>
        /// 現在のプリセットの範囲を撮影してログに加える
        /// </summary>
        private void EventTick_timer(object sender, EventArgs e)
        {
            var now = DateTime.Now;
            var logDeta = new cPictureLog.cLogDeta();
            // realName later becomes the suggested file name when the user saves this entry.
            logDeta.realName = cParameter.GetText_Time(now);
            logDeta.showName = cParameter.GetText_ShortTime(now);
            logDeta.bitmap = cScreenShot.Take(_Cash.NowPreset.Range);
            // A failed capture gives null and this tick is skipped; the next tick tries again.
            if (null == logDeta.bitmap) { return; }

            // ログは複製を持つので、ここで開放する
            _pictureLogPreview.AddLogDeta(logDeta);
            logDeta.Dispose();
        }

        /// <summary>
        /// プレビューの画像を名前を付けて保存する
        /// </summary>
        private void EventClick_cmsPreview_tsmiSave(object sender, EventArgs e)
        {
            // The returned entry belongs to this handler and is disposed at the end; null means
            // there is nothing to save.
            cPictureLog.cLogDeta logDeta = _pictureLogPreview.GetPreviewLogDeta();
            if (null == logDeta) { return; }

            string namePath = cParameter.Show_SaveFileDirectry_Picture(_Cash.NowPreset.SaveDirectory, logDeta.realName, _Cash.NowPreset.Format);
            if ("" != namePath)
            {
                try
                {
                    // A save error is caught and reported, and the entry is still disposed below.
                    logDeta.bitmap.Save(namePath);
                }
                catch (Exception ex)
                {
                    //保存失敗を知らせる
                    MessageBox.Show("保存に失敗しました。\r" + ex.Message);
                }
            }
            logDeta.Dispose();
        }

        /// <summary>
        /// プレビューの画像をコピーする
        /// </summary>
        private void EventClick_cmsPreview_tsmiCopy(object sender, EventArgs e)
        {
            cPictureLog.cLogDeta logDeta = _pictureLogPreview.GetPreviewLogDeta();
            if (null == logDeta) { return; }

            try
            {
                // A separate Bitmap goes to the clipboard, so disposing the entry in finally
                // leaves the copied image intact.
                System.Windows.Forms.Clipboard.SetImage(new System.Drawing.Bitmap(logDeta.bitmap));
            }
            finally
            {
                logDeta.Dispose();
            }
        }

        #endregion

        #region フォームのレイアウト

        private System.ComponentModel.IContainer components = null;
        private cPictureLogPreview _pictureLogPreview;
        private ContextMenuStrip _cmsPreview;
        private ToolStripMenuItem _cmsPreview_tsmiCopy;
        private ToolStripMenuItem _cmsPreview_tsmiSaveNamed;
        private CheckBox _cbUse;
        private NumericUpDown _nudStockMax;
        private Label _lblStockMax;
        private NumericUpDown _nudInterval;
        private Label _lblInterval;
        private Timer _timer;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer values already agree with each other before Init runs: a 10 s interval
        /// against a 10000 ms timer, and a stock limit of 1 on both the control and the preview.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._cmsPreview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._cmsPreview_tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this._cmsPreview_tsmiSaveNamed = new System.Windows.Forms.ToolStripMenuItem();
            this._cbUse = new System.Windows.Forms.CheckBox();
            this._nudStockMax = new System.Windows.Forms.NumericUpDown();
            this._lblStockMax = new System.Windows.Forms.Label();
            this._nudInterval = new System.Windows.Forms.NumericUpDown();
            this._lblInterval = new System.Windows.Forms.Label();
            this._timer = new System.Windows.Forms.Timer(this.components);
            this._pictureLogPreview = new Source.MyComponent.PictureLogPreview.cPictureLogPreview();
            this._cmsPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._nudStockMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // _cmsPreview
            // 
            this._cmsPreview.ImageScalingSize = new System.Drawing.Size(20, 20);
            this._cmsPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._cmsPreview_tsmiCopy,
            this._cmsPreview_tsmiSaveNamed});
            this._cmsPreview.Name = "_cmsPreview";
            this._cmsPreview.Size = new System.Drawing.Size(199, 52);
            // 
            // _cmsPreview_tsmiCopy
            // 
            this._cmsPreview_tsmiCopy.Name = "_cmsPreview_tsmiCopy";
            this._cmsPreview_tsmiCopy.Size = new System.Drawing.Size(198, 24);
            this._cmsPreview_tsmiCopy.Text = "クリップボードにコピー";
            this._cmsPreview_tsmiCopy.Click += new System.EventHandler(this.EventClick_cmsPreview_tsmiCopy);
            // 
            // _cmsPreview_tsmiSaveNamed
            // 
            this._cmsPreview_tsmiSaveNamed.Name = "_cmsPreview_tsmiSaveNamed";
            this._cmsPreview_tsmiSaveNamed.Size = new System.Drawing.Size(198, 24);
            this._cmsPreview_tsmiSaveNamed.Text = "名前を付けて保存";
            this._cmsPreview_tsmiSaveNamed.Click += new System.EventHandler(this.EventClick_cmsPreview_tsmiSave);
            // 
            // _cbUse
            // 
            this._cbUse.AutoSize = true;
            this._cbUse.Location = new System.Drawing.Point(12, 12);
            this._cbUse.Name = "_cbUse";
            this._cbUse.TabIndex = 9;
            this._cbUse.Text = "使用する";
            this._cbUse.CheckedChanged += new System.EventHandler(this.EventCheckedChanged_cbUse);
            // 
            // _nudStockMax
            // 
            this._nudStockMax.Location = new System.Drawing.Point(218, 12);
            this._nudStockMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._nudStockMax.Name = "_nudStockMax";
            this._nudStockMax.Size = new System.Drawing.Size(80, 22);
            this._nudStockMax.TabIndex = 10;
            this._nudStockMax.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._nudStockMax.ValueChanged += new System.EventHandler(this.EventValueChanged_nudStockMax);
            // 
            // _lblStockMax
            // 
            this._lblStockMax.AutoSize = true;
            this._lblStockMax.Location = new System.Drawing.Point(137, 14);
            this._lblStockMax.Name = "_lblStockMax";
            this._lblStockMax.TabIndex = 11;
            this._lblStockMax.Text = "ログ保持数";
            // 
            // _nudInterval
            // 
            this._nudInterval.Location = new System.Drawing.Point(438, 12);
            this._nudInterval.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this._nudInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._nudInterval.Name = "_nudInterval";
            this._nudInterval.Size = new System.Drawing.Size(80, 22);
            this._nudInterval.TabIndex = 12;
            this._nudInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this._nudInterval.ValueChanged += new System.EventHandler(this.EventValueChanged_nudInterval);
            // 
            // _lblInterval
            // 
            this._lblInterval.AutoSize = true;
            this._lblInterval.Location = new System.Drawing.Point(317, 14);
            this._lblInterval.Name = "_lblInterval";
            this._lblInterval.TabIndex = 13;
            this._lblInterval.Text = "撮影間隔（秒）";
            // 
            // _timer
            // 
            this._timer.Interval = 10000;
            this._timer.Tick += new System.EventHandler(this.EventTick_timer);
            // 
            // _pictureLogPreview
            // 
            this._pictureLogPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._pictureLogPreview.Location = new System.Drawing.Point(8, 69);
            this._pictureLogPreview.Name = "_pictureLogPreview";
            this._pictureLogPreview.Preview_CotextMenuStrip = this._cmsPreview;
            this._pictureLogPreview.Size = new System.Drawing.Size(510, 531);
            this._pictureLogPreview.StockMax = ((uint)(1u));
            this._pictureLogPreview.TabIndex = 7;
            // 
            // cFormBackupLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 612);
            this.Controls.Add(this._cbUse);
            this.Controls.Add(this._nudStockMax);
            this.Controls.Add(this._lblStockMax);
            this.Controls.Add(this._nudInterval);
            this.Controls.Add(this._lblInterval);
            this.Controls.Add(this._pictureLogPreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cFormBackupLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "バックアップログ情報";
            this._cmsPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._nudStockMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
