namespace Source.MyComponent.PictureLogPreview
{
    partial class cPictureLogPreview
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // プレビュー中のログデータの複製も破棄する
            if (disposing && previewLogDeta != null)
            {
                previewLogDeta.Dispose();
            }
        }

        #region コンポーネント デザイナーで生成されたコード
        private void InitializeComponent()
        {
            this._splitcontainer = new System.Windows.Forms.SplitContainer();
            this._picturelog = new Source.MyComponent.PictureLog.cPictureLog();
            this._lblLog = new System.Windows.Forms.Label();
            this._PicturePreview = new Source.MyComponent.PicturePreview.cPicturePreview();
            this._lblPreview = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._splitcontainer)).BeginInit();
            this._splitcontainer.Panel1.SuspendLayout();
            this._splitcontainer.Panel2.SuspendLayout();
            this._splitcontainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._PicturePreview)).BeginInit();
            this.SuspendLayout();
            // 
            // _splitcontainer
            // 
            this._splitcontainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._splitcontainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._splitcontainer.Location = new System.Drawing.Point(3, 3);
            this._splitcontainer.Name = "_splitcontainer";
            this._splitcontainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // _splitcontainer.Panel1
            // 
            this._splitcontainer.Panel1.Controls.Add(this._picturelog);
            this._splitcontainer.Panel1.Controls.Add(this._lblLog);
            // 
            // _splitcontainer.Panel2
            // 
            this._splitcontainer.Panel2.Controls.Add(this._PicturePreview);
            this._splitcontainer.Panel2.Controls.Add(this._lblPreview);
            this._splitcontainer.Size = new System.Drawing.Size(425, 488);
            this._splitcontainer.SplitterDistance = 224;
            this._splitcontainer.SplitterWidth = 15;
            this._splitcontainer.TabIndex = 5;
            // 
            // _picturelog
            // 
            this._picturelog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._picturelog.Location = new System.Drawing.Point(3, 18);

            this._picturelog.Name = "_picturelog";
            this._picturelog.Size = new System.Drawing.Size(414, 201);
            this._picturelog.StockMax = ((uint)(1u));
            this._picturelog.TabIndex = 2;

            this._picturelog.AddEvent_SelectedIndexChanged += new System.EventHandler(this.EventSelectedIndexChanged_PictureLog);
            // 
            // _lblLog
            // 
            this._lblLog.AutoSize = true;
            this._lblLog.Location = new System.Drawing.Point(3, 0);
            this._lblLog.Name = "_lblLog";
            this._lblLog.Size = new System.Drawing.Size(30, 15);
            this._lblLog.TabIndex = 1;
            this._lblLog.Text = "ログ";
            // 
            // _PicturePreview
            // 
            this._PicturePreview._FileNameDandD = "";
            this._PicturePreview._FlgUseEvent_DandD = true;
            this._PicturePreview._ImageSafe = null;
            this._PicturePreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._PicturePreview.Location = new System.Drawing.Point(3, 22);
            this._PicturePreview.Name = "_PicturePreview";
            this._PicturePreview.Size = new System.Drawing.Size(417, 222);
            this._PicturePreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._PicturePreview.TabIndex = 3;
            this._PicturePreview.TabStop = false;
            this._PicturePreview._EventDandDBefor += new System.Windows.Forms.MouseEventHandler(this.Event_DandDBefore);
            // 
            // _lblPreview
            // 
            this._lblPreview.AutoSize = true;
            this._lblPreview.Location = new System.Drawing.Point(4, 4);
            this._lblPreview.Name = "_lblPreview";
            this._lblPreview.Size = new System.Drawing.Size(62, 15);
            this._lblPreview.TabIndex = 2;
            this._lblPreview.Text = "プレビュー";
            // 
            // cPictureLogPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitcontainer);
            this.Name = "cPictureLogPreview";
            this.Size = new System.Drawing.Size(431, 494);
            this._splitcontainer.Panel1.ResumeLayout(false);
            this._splitcontainer.Panel1.PerformLayout();
            this._splitcontainer.Panel2.ResumeLayout(false);
            this._splitcontainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._splitcontainer)).EndInit();
            this._splitcontainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._PicturePreview)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        
        private Source.MyComponent.PictureLog.cPictureLog _picturelog;
        private System.Windows.Forms.Label _lblLog;
        private System.Windows.Forms.Label _lblPreview;
        private System.Windows.Forms.SplitContainer _splitcontainer;
        private Source.MyComponent.PicturePreview.cPicturePreview _PicturePreview;
    }
}
