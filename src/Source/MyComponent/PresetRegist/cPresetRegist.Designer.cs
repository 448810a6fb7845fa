namespace Source.MyComponent.PresetRegist
{
    partial class cPresetRegist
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
            this._cbSelectRegist = new System.Windows.Forms.ComboBox();
            this._lblSelectRegist = new System.Windows.Forms.Label();
            this._presetcompRegist = new Source.MyComponent.DataPreset.cPresetComp();
            this.SuspendLayout();
            // 
            // _cbSelectRegist
            // 
            this._cbSelectRegist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._cbSelectRegist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cbSelectRegist.FormattingEnabled = true;
            this._cbSelectRegist.Location = new System.Drawing.Point(125, 6);
            this._cbSelectRegist.Name = "_cbSelectRegist";
            this._cbSelectRegist.Size = new System.Drawing.Size(287, 23);
            this._cbSelectRegist.TabIndex = 4;
            this._cbSelectRegist.SelectedIndexChanged += new System.EventHandler(this.EventSelectedIndexChanged_cbSelectRegist);
            // 
            // _lblSelectRegist
            // 
            this._lblSelectRegist.AutoSize = true;
            this._lblSelectRegist.Location = new System.Drawing.Point(3, 9);
            this._lblSelectRegist.Name = "_lblSelectRegist";
            this._lblSelectRegist.Size = new System.Drawing.Size(116, 15);
            this._lblSelectRegist.TabIndex = 5;
            this._lblSelectRegist.Text = "選択中のプリセット";
            // 
            // _presetcompRegist
            // 
            this._presetcompRegist.Location = new System.Drawing.Point(3, 35);
            this._presetcompRegist.Name = "_presetcompRegist";
            this._presetcompRegist.Size = new System.Drawing.Size(439, 413);
            this._presetcompRegist.TabIndex = 6;
            // 
            // cPresetRegist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._presetcompRegist);
            this.Controls.Add(this._cbSelectRegist);
            this.Controls.Add(this._lblSelectRegist);
            this.Name = "cPresetRegist";
            this.Size = new System.Drawing.Size(445, 451);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox _cbSelectRegist;
        private System.Windows.Forms.Label _lblSelectRegist;
        private DataPreset.cPresetComp _presetcompRegist;
    }
}
