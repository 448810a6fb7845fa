namespace Source.MyComponent.TrackbarNumUpDown
{
    partial class cTrackbarNumUpDown
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を破棄しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._numericUpDown = new System.Windows.Forms.NumericUpDown();
            this._trackBar = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._trackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // _numericUpDown
            // 
            this._numericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._numericUpDown.Location = new System.Drawing.Point(181, 3);
            this._numericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this._numericUpDown.Name = "_numericUpDown";
            this._numericUpDown.Size = new System.Drawing.Size(75, 22);
            this._numericUpDown.TabIndex = 2;
            this._numericUpDown.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this._numericUpDown.ValueChanged += new System.EventHandler(this.Event_ValueChanged_numericUpDown);
            // 
            // _trackBar
            // 
            this._trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._trackBar.AutoSize = false;
            this._trackBar.LargeChange = 0;
            this._trackBar.Location = new System.Drawing.Point(0, 0);
            this._trackBar.Margin = new System.Windows.Forms.Padding(0);
            this._trackBar.Maximum = 255;
            this._trackBar.Name = "_trackBar";
            this._trackBar.Size = new System.Drawing.Size(178, 28);
            this._trackBar.TabIndex = 3;
            this._trackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this._trackBar.Value = 255;
            this._trackBar.Scroll += new System.EventHandler(this.Event_Scroll_trackBar);
            this._trackBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Event_MouseDown_trackBar);
            // 
            // cTrackbarNumUpDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._trackBar);
            this.Controls.Add(this._numericUpDown);
            this.Name = "cTrackbarNumUpDown";
            this.Size = new System.Drawing.Size(259, 28);
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._trackBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 数値表示部分
        /// </summary>
        private System.Windows.Forms.NumericUpDown _numericUpDown;

        /// <summary>
        /// バー操作部分
        /// </summary>
        private System.Windows.Forms.TrackBar _trackBar;
    }
}
