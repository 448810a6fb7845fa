/*
 * Window that shows the screenshot log held by a preview control and lets the user copy or save
 * the selected image. Init must be called with the shared cache before the stock-limit control
 * changes, because its ValueChanged handler writes back into that cache. The save and copy
 * handlers each take a log entry from the preview, dispose it on every path after the null check,
 * and show the user a message if saving fails. The two buttons call into the main form through the
 * static field in Program, so this form depends on that field being set.
 */
using Source.MyComponent.PictureLog;
using Source.MyComponent.PictureLogPreview;
using Source.MySystem.Cash;
using Source.SystemParameters;
using System;
using System.Windows.Forms;

namespace Source.MyForm.FormShotLog
{
    public class cFormShotLog : Form
    {
        //キャッシュ
        private cCash _Cash;

        //表示したかを知りたいが、親に触れると結合度が上がるのでこっちに実装しています
        public bool _FlgShowWindow {
            // Visibility is read back from the taskbar flag, not from Visible, because the setter
            // below hides the window by making it transparent rather than calling Hide.
            get
            {
                //タスクバーの表示状態で判定する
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
                    // The window stays open but fully transparent and off the taskbar, so showing
                    // it again only needs Opacity and Show.
                    Opacity = 0;
                    ShowInTaskbar = false;
                }
            }
        }

        public cFormShotLog()
        {
            InitializeComponent();

            // This replaces the designer maximum of 30 with the parameter value of 12. Init then
            // rejects cached values above 12.
            _nudStockMax.Maximum = cParameter.ShotLogMax_Perfect;

            Icon = cParameter.IconHandle;
        }

        public void Init(cCash cash)
        {
            _Cash = cash;
            // Assigning Value throws ArgumentOutOfRangeException when the cached number lies
            // outside 1..12. For example, a cached 20 is ignored and the control keeps its
            // previous value.
            try
            {
                _nudStockMax.Value = _Cash.ShotLogStockMax;
            }
            catch (Exception e)
            {
                int code = e.HResult;
            }
            finally
            {
                // Runs even after a rejected value, so the preview limit always matches what the
                // control actually shows.
                _pictureLogPreview.StockMax = (uint)_nudStockMax.Value;
            }
        }

        //ログを格納する
        public void AddPicture(cPictureLog.cLogDeta logDeta)
        {
            _pictureLogPreview.AddLogDeta(logDeta);
        }

        #region イベント

        /// <summary>
        /// ログの保持数の変更を反映する
        /// </summary>
        private void EventValueChanged_nudStockMax(object sender, EventArgs e)
        {
            //コントロールの更新
            _pictureLogPreview.StockMax = (uint)_nudStockMax.Value;
            //キャッシュの更新
            _Cash.ShotLogStockMax = _pictureLogPreview.StockMax;
        }

        /// <summary>
        /// プレビューのリストアイテムを選択して保存する
        /// </summary>
        private void EventClick_cmsPreview_tsmiSave(object sender, EventArgs e)
        {
            //ログが記録されていなかったら、実行する意味ないので戻る
            cPictureLog.cLogDeta logDeta = _pictureLogPreview.GetPreviewLogDeta();
            // A null result means there is no entry to act on. Any non-null entry is disposed by
            // this handler on every later path.
            if (null == logDeta) { return; }

            //保存先を尋ねる
            string namePath = cParameter.Show_SaveFileDirectry_Picture(_Cash.NowPreset.SaveDirectory, logDeta.realName, _Cash.NowPreset.Format);
            // The dialog helper returns an empty string when the user cancels.
            if("" == namePath)
            {
                logDeta.Dispose();
                return;
            }

            //保存
            try
            {
                logDeta.bitmap.Save(namePath);
            }
            catch (Exception ex)
            {
                //保存失敗を知らせる
                MessageBox.Show("保存に失敗しました。\r" + ex.Message);
            }
            logDeta.Dispose();
        }

        /// <summary>
        /// プレビューのリストアイテムをコピーする
        /// </summary>
        private void EventClick_cmsPreview_tsmiCopy(object sender, EventArgs e)
        {
            //ログが記録されていなかったら、実行する意味ないので戻る
            cPictureLog.cLogDeta logDeta = _pictureLogPreview.GetPreviewLogDeta();
            if (null == logDeta) { return; }

            //クリップボードにコピー（失敗しても、ログデータの複製は破棄する）
            try
            {
                // A fresh Bitmap copy goes to the clipboard so the entry's own bitmap can be
                // disposed right after.
                System.Windows.Forms.Clipboard.SetImage(new System.Drawing.Bitmap(logDeta.bitmap));
            }
            finally
            {
                logDeta.Dispose();
            }
        }

        //画像のダブルクリックからコピーする
        private void EventDoubleClick_Preview(object sender, EventArgs e)
        {
            // Passing null sender and args works because the copy handler ignores both.
            EventClick_cmsPreview_tsmiCopy(null, null);
        }

        /// <summary>
        /// 現在のプリセットフォームを開くボタン
        /// </summary>
        private void EventClick_btnShowPresetNow(object sender, EventArgs e)
        {
            // Requires Program.formMain to be set, which holds once Application.Run has started
            // with the main form.
            Main.Program.formMain.ShowPresetNow();
        }

        /// <summary>
        /// スクショ撮影ボタン
        /// </summary>
        private void EventClick_btnSS(object sender, EventArgs e)                                          //フォームのSS撮影と同様の処理
        {
            Main.Program.formMain.TakeScreenShot(false);
        }

        #endregion

        #region フォームのレイアウト

        private System.ComponentModel.IContainer components = null;
        private cPictureLogPreview _pictureLogPreview;
        private ContextMenuStrip _cmsPreview;
        private ToolStripMenuItem _cmsPreview_tsmiCopy;
        private ToolStripMenuItem _cmsPreview_tsmiSaveNamed;
        private NumericUpDown _nudStockMax;
        private Label _lblStockMax;
        private Button _btnShowPresetNow;
        private Button _btnSS;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the context menu created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. MinimumSize and MaximumSize are equal and the border is fixed, so the
        /// window cannot be resized. The preview is bound to the context menu and its double-click
        /// event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._cmsPreview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._cmsPreview_tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this._cmsPreview_tsmiSaveNamed = new System.Windows.Forms.ToolStripMenuItem();
            this._nudStockMax = new System.Windows.Forms.NumericUpDown();
            this._lblStockMax = new System.Windows.Forms.Label();
            this._btnShowPresetNow = new System.Windows.Forms.Button();
            this._btnSS = new System.Windows.Forms.Button();
            this._pictureLogPreview = new Source.MyComponent.PictureLogPreview.cPictureLogPreview();
            this._cmsPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._nudStockMax)).BeginInit();
            this.SuspendLayout();
            // 
            // _cmsPreview
            // 
            this._cmsPreview.ImageScalingSize = new System.Drawing.Size(20, 20);
            this._cmsPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._cmsPreview_tsmiCopy,
            this._cmsPreview_tsmiSaveNamed});
            this._cmsPreview.Name = "contextMenuStrip1";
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
            // _nudStockMax
            // 
            this._nudStockMax.Location = new System.Drawing.Point(93, 12);
            this._nudStockMax.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this._nudStockMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._nudStockMax.Name = "_nudStockMax";
            this._nudStockMax.Size = new System.Drawing.Size(120, 22);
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
            this._lblStockMax.Location = new System.Drawing.Point(12, 14);
            this._lblStockMax.Name = "_lblStockMax";
            this._lblStockMax.Size = new System.Drawing.Size(75, 15);
            this._lblStockMax.TabIndex = 11;
            this._lblStockMax.Text = "ログ保持数";
            // 
            // _btnShowPresetNow
            // 
            this._btnShowPresetNow.Location = new System.Drawing.Point(272, 12);
            this._btnShowPresetNow.Name = "_btnShowPresetNow";
            this._btnShowPresetNow.Size = new System.Drawing.Size(112, 23);
            this._btnShowPresetNow.TabIndex = 12;
            this._btnShowPresetNow.Text = "現在のプリセット";
            this._btnShowPresetNow.UseVisualStyleBackColor = true;
            this._btnShowPresetNow.Click += new System.EventHandler(this.EventClick_btnShowPresetNow);
            // 
            // _btnSS
            // 
            this._btnSS.Location = new System.Drawing.Point(390, 12);
            this._btnSS.Name = "_btnSS";
            this._btnSS.Size = new System.Drawing.Size(128, 51);
            this._btnSS.TabIndex = 13;
            this._btnSS.Text = "スクショ";
            this._btnSS.UseVisualStyleBackColor = true;
            this._btnSS.Click += new System.EventHandler(this.EventClick_btnSS);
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
            this._pictureLogPreview.EventDoubleClick_Preview += new System.EventHandler(this.EventDoubleClick_Preview);
            // 
            // cFormShotLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 612);
            this.Controls.Add(this._btnSS);
            this.Controls.Add(this._btnShowPresetNow);
            this.Controls.Add(this._nudStockMax);
            this.Controls.Add(this._lblStockMax);
            this.Controls.Add(this._pictureLogPreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(548, 659);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(548, 659);
            this.Name = "cFormShotLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "スクショログ情報";
            this._cmsPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._nudStockMax)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
