namespace Source.MyComponent.SelectDirectory
{
    partial class cSelectDirectory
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
            this._tbShow = new System.Windows.Forms.TextBox();
            this._btnReference = new System.Windows.Forms.Button();
            this._lblExplain = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _tbShow
            // 
            this._tbShow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tbShow.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._tbShow.Location = new System.Drawing.Point(3, 33);
            this._tbShow.Name = "_tbShow";
            this._tbShow.ReadOnly = true;
            this._tbShow.Size = new System.Drawing.Size(371, 24);
            this._tbShow.TabIndex = 0;
            this._tbShow.Text = "C:\\tmp";
            // 
            // _btnReference
            // 
            this._btnReference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnReference.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._btnReference.Location = new System.Drawing.Point(380, 33);
            this._btnReference.Name = "_btnReference";
            this._btnReference.Size = new System.Drawing.Size(47, 24);
            this._btnReference.TabIndex = 1;
            this._btnReference.Text = "参照";
            this._btnReference.UseVisualStyleBackColor = true;
            this._btnReference.Click += new System.EventHandler(this.EventClick_btnReference);
            // 
            // _lblExplain
            // 
            this._lblExplain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._lblExplain.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._lblExplain.Location = new System.Drawing.Point(3, 9);
            this._lblExplain.Name = "_lblExplain";
            this._lblExplain.Size = new System.Drawing.Size(371, 17);
            this._lblExplain.TabIndex = 2;
            this._lblExplain.Text = "説明";
            // 
            // cSelectDirectory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._lblExplain);
            this.Controls.Add(this._btnReference);
            this.Controls.Add(this._tbShow);
            this.Name = "cSelectDirectory";
            this.Size = new System.Drawing.Size(432, 63);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
