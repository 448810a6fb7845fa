using Source.MyComponent.TrackbarNumUpDown;

namespace Source.MyComponent.ColorTrackBar
{
    partial class cColorTrackBar
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private cTrackbarNumUpDown _tnudRed;
        private cTrackbarNumUpDown _tnudGreen;
        private cTrackbarNumUpDown _tnudBlue;
        private cTrackbarNumUpDown _tnudAlpha;
        private System.Windows.Forms.Label _lblRed;
        private System.Windows.Forms.Label _lblGreen;
        private System.Windows.Forms.Label _lblBlue;
        private System.Windows.Forms.Label _lblAlpha;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._tnudRed = new cTrackbarNumUpDown();
            this._tnudGreen = new cTrackbarNumUpDown();
            this._tnudBlue = new cTrackbarNumUpDown();
            this._tnudAlpha = new cTrackbarNumUpDown();
            this._lblRed = new System.Windows.Forms.Label();
            this._lblGreen = new System.Windows.Forms.Label();
            this._lblBlue = new System.Windows.Forms.Label();
            this._lblAlpha = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _tnudRed
            // 
            this._tnudRed._ValueMax = 255;
            this._tnudRed._ValueMin = 0;
            this._tnudRed._ValueNow = 255;
            this._tnudRed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tnudRed.Location = new System.Drawing.Point(21, 3);
            this._tnudRed.Name = "_tnudRed";
            this._tnudRed.Size = new System.Drawing.Size(259, 28);
            this._tnudRed.TabIndex = 0;
            this._tnudRed._Event_Changed += new System.EventHandler(this.Event_Changed_tnud);
            // 
            // _tnudGreen
            // 
            this._tnudGreen._ValueMax = 255;
            this._tnudGreen._ValueMin = 0;
            this._tnudGreen._ValueNow = 255;
            this._tnudGreen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tnudGreen.Location = new System.Drawing.Point(21, 37);
            this._tnudGreen.Name = "_tnudGreen";
            this._tnudGreen.Size = new System.Drawing.Size(259, 28);
            this._tnudGreen.TabIndex = 1;
            this._tnudGreen._Event_Changed += new System.EventHandler(this.Event_Changed_tnud);
            // 
            // _tnudBlue
            // 
            this._tnudBlue._ValueMax = 255;
            this._tnudBlue._ValueMin = 0;
            this._tnudBlue._ValueNow = 255;
            this._tnudBlue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tnudBlue.Location = new System.Drawing.Point(21, 71);
            this._tnudBlue.Name = "_tnudBlue";
            this._tnudBlue.Size = new System.Drawing.Size(259, 28);
            this._tnudBlue.TabIndex = 2;
            this._tnudBlue._Event_Changed += new System.EventHandler(this.Event_Changed_tnud);
            // 
            // _tnudAlpha
            // 
            this._tnudAlpha._ValueMax = 255;
            this._tnudAlpha._ValueMin = 0;
            this._tnudAlpha._ValueNow = 255;
            this._tnudAlpha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tnudAlpha.Location = new System.Drawing.Point(21, 105);
            this._tnudAlpha.Name = "_tnudAlpha";
            this._tnudAlpha.Size = new System.Drawing.Size(259, 28);
            this._tnudAlpha.TabIndex = 3;
            this._tnudAlpha._Event_Changed += new System.EventHandler(this.Event_Changed_tnud);
            // 
            // _lblRed
            // 
            this._lblRed.AutoSize = true;
            this._lblRed.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._lblRed.Location = new System.Drawing.Point(3, 3);
            this._lblRed.Name = "_lblRed";
            this._lblRed.Size = new System.Drawing.Size(22, 20);
            this._lblRed.TabIndex = 4;
            this._lblRed.Text = "R";
            // 
            // _lblGreen
            // 
            this._lblGreen.AutoSize = true;
            this._lblGreen.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._lblGreen.Location = new System.Drawing.Point(2, 37);
            this._lblGreen.Name = "_lblGreen";
            this._lblGreen.Size = new System.Drawing.Size(23, 20);
            this._lblGreen.TabIndex = 5;
            this._lblGreen.Text = "G";
            // 
            // _lblBlue
            // 
            this._lblBlue.AutoSize = true;
            this._lblBlue.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._lblBlue.Location = new System.Drawing.Point(3, 71);
            this._lblBlue.Name = "_lblBlue";
            this._lblBlue.Size = new System.Drawing.Size(22, 20);
            this._lblBlue.TabIndex = 6;
            this._lblBlue.Text = "B";
            // 
            // _lblAlpha
            // 
            this._lblAlpha.AutoSize = true;
            this._lblAlpha.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._lblAlpha.Location = new System.Drawing.Point(3, 105);
            this._lblAlpha.Name = "_lblAlpha";
            this._lblAlpha.Size = new System.Drawing.Size(22, 20);
            this._lblAlpha.TabIndex = 7;
            this._lblAlpha.Text = "A";
            // 
            // cColorTrackBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._lblAlpha);
            this.Controls.Add(this._lblBlue);
            this.Controls.Add(this._lblGreen);
            this.Controls.Add(this._lblRed);
            this.Controls.Add(this._tnudAlpha);
            this.Controls.Add(this._tnudBlue);
            this.Controls.Add(this._tnudGreen);
            this.Controls.Add(this._tnudRed);
            this.Name = "cColorTrackBar";
            this.Size = new System.Drawing.Size(280, 136);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
