namespace Source.MyComponent.RangeUpDown
{
    partial class cRangeUpDown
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
            this._nudX2 = new System.Windows.Forms.NumericUpDown();
            this._nudY2 = new System.Windows.Forms.NumericUpDown();
            this._lblY2 = new System.Windows.Forms.Label();
            this._lblX2 = new System.Windows.Forms.Label();
            this._nudX1 = new System.Windows.Forms.NumericUpDown();
            this._nudY1 = new System.Windows.Forms.NumericUpDown();
            this._lblY1 = new System.Windows.Forms.Label();
            this._lblX1 = new System.Windows.Forms.Label();
            this._lblRightButton = new System.Windows.Forms.Label();
            this._lblLeftTop = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._nudX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudY1)).BeginInit();
            this.SuspendLayout();
            // 
            // _nudX2
            // 
            this._nudX2.Location = new System.Drawing.Point(112, 35);
            this._nudX2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._nudX2.Name = "_nudX2";
            this._nudX2.Size = new System.Drawing.Size(109, 22);
            this._nudX2.TabIndex = 16;
            this._nudX2.ValueChanged += new System.EventHandler(this.EventValueChanged);
            // 
            // _nudY2
            // 
            this._nudY2.Location = new System.Drawing.Point(263, 35);
            this._nudY2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._nudY2.Name = "_nudY2";
            this._nudY2.Size = new System.Drawing.Size(109, 22);
            this._nudY2.TabIndex = 17;
            this._nudY2.ValueChanged += new System.EventHandler(this.EventValueChanged);
            // 
            // _lblY2
            // 
            this._lblY2.AutoSize = true;
            this._lblY2.Location = new System.Drawing.Point(241, 38);
            this._lblY2.Name = "_lblY2";
            this._lblY2.Size = new System.Drawing.Size(25, 15);
            this._lblY2.TabIndex = 19;
            this._lblY2.Text = "Ｙ：";
            // 
            // _lblX2
            // 
            this._lblX2.AutoSize = true;
            this._lblX2.Location = new System.Drawing.Point(92, 38);
            this._lblX2.Name = "_lblX2";
            this._lblX2.Size = new System.Drawing.Size(24, 15);
            this._lblX2.TabIndex = 18;
            this._lblX2.Text = "X：";
            // 
            // _nudX1
            // 
            this._nudX1.Location = new System.Drawing.Point(112, 2);
            this._nudX1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._nudX1.Name = "_nudX1";
            this._nudX1.Size = new System.Drawing.Size(109, 22);
            this._nudX1.TabIndex = 12;
            this._nudX1.ValueChanged += new System.EventHandler(this.EventValueChanged);
            // 
            // _nudY1
            // 
            this._nudY1.Location = new System.Drawing.Point(263, 2);
            this._nudY1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._nudY1.Name = "_nudY1";
            this._nudY1.Size = new System.Drawing.Size(109, 22);
            this._nudY1.TabIndex = 13;
            this._nudY1.ValueChanged += new System.EventHandler(this.EventValueChanged);
            // 
            // _lblY1
            // 
            this._lblY1.AutoSize = true;
            this._lblY1.Location = new System.Drawing.Point(241, 5);
            this._lblY1.Name = "_lblY1";
            this._lblY1.Size = new System.Drawing.Size(25, 15);
            this._lblY1.TabIndex = 15;
            this._lblY1.Text = "Ｙ：";
            // 
            // _lblX1
            // 
            this._lblX1.AutoSize = true;
            this._lblX1.Location = new System.Drawing.Point(92, 5);
            this._lblX1.Name = "_lblX1";
            this._lblX1.Size = new System.Drawing.Size(24, 15);
            this._lblX1.TabIndex = 14;
            this._lblX1.Text = "X：";
            // 
            // _lblRightButton
            // 
            this._lblRightButton.AutoSize = true;
            this._lblRightButton.Location = new System.Drawing.Point(3, 38);
            this._lblRightButton.Name = "_lblRightButton";
            this._lblRightButton.Size = new System.Drawing.Size(67, 15);
            this._lblRightButton.TabIndex = 11;
            this._lblRightButton.Text = "右下座標";
            // 
            // _lblLeftTop
            // 
            this._lblLeftTop.AutoSize = true;
            this._lblLeftTop.Location = new System.Drawing.Point(3, 5);
            this._lblLeftTop.Name = "_lblLeftTop";
            this._lblLeftTop.Size = new System.Drawing.Size(67, 15);
            this._lblLeftTop.TabIndex = 10;
            this._lblLeftTop.Text = "左上座標";
            // 
            // cRangeUpDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._nudY1);
            this.Controls.Add(this._nudX2);
            this.Controls.Add(this._nudY2);
            this.Controls.Add(this._lblY2);
            this.Controls.Add(this._lblX2);
            this.Controls.Add(this._nudX1);
            this.Controls.Add(this._lblY1);
            this.Controls.Add(this._lblX1);
            this.Controls.Add(this._lblRightButton);
            this.Controls.Add(this._lblLeftTop);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "cRangeUpDown";
            this.Size = new System.Drawing.Size(379, 62);
            ((System.ComponentModel.ISupportInitialize)(this._nudX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudY1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown _nudX2;
        private System.Windows.Forms.NumericUpDown _nudY2;
        private System.Windows.Forms.Label _lblY2;
        private System.Windows.Forms.Label _lblX2;
        private System.Windows.Forms.NumericUpDown _nudX1;
        private System.Windows.Forms.NumericUpDown _nudY1;
        private System.Windows.Forms.Label _lblY1;
        private System.Windows.Forms.Label _lblX1;
        private System.Windows.Forms.Label _lblRightButton;
        private System.Windows.Forms.Label _lblLeftTop;
    }
}
