namespace Source.MyComponent.RangeComp
{
    partial class cRangeComp
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true、破棄しない場合は false です。</param>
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
            this._btnRangeSelect = new System.Windows.Forms.Button();
            this._rangeupdown = new Source.MyComponent.RangeUpDown.cRangeUpDown();
            this.SuspendLayout();
            // 
            // _btnRangeSelect
            // 
            this._btnRangeSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnRangeSelect.Location = new System.Drawing.Point(301, 80);
            this._btnRangeSelect.Name = "_btnRangeSelect";
            this._btnRangeSelect.Size = new System.Drawing.Size(75, 23);
            this._btnRangeSelect.TabIndex = 10;
            this._btnRangeSelect.Text = "範囲選択";
            this._btnRangeSelect.UseVisualStyleBackColor = true;
            this._btnRangeSelect.Click += new System.EventHandler(this.EventClick_btnRangeSelect);
            // 
            // _rangeupdown
            // 
            this._rangeupdown.Location = new System.Drawing.Point(3, 3);
            this._rangeupdown.Name = "_rangeupdown";
            this._rangeupdown.Size = new System.Drawing.Size(379, 62);
            this._rangeupdown.TabIndex = 11;
            this._rangeupdown.EventValueChanged_After += new System.EventHandler(this.EventValueChanged_After);
            // 
            // cRangeComp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._rangeupdown);
            this.Controls.Add(this._btnRangeSelect);
            this.Name = "cRangeComp";
            this.Size = new System.Drawing.Size(379, 106);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button _btnRangeSelect;
        private RangeUpDown.cRangeUpDown _rangeupdown;
    }
}
