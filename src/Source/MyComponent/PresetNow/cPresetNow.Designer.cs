using System.Windows.Forms;

namespace Source.MyComponent.PresetNow
{
    partial class cPresetNow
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
            this._lblEntryPreset = new System.Windows.Forms.Label();
            this._cbEntryPreset = new System.Windows.Forms.ComboBox();
            this._btnEntryPreset = new System.Windows.Forms.Button();
            this._gbEntryPreset = new System.Windows.Forms.GroupBox();
            this._btnCallPreset = new System.Windows.Forms.Button();
            this._cbCallPreset = new System.Windows.Forms.ComboBox();
            this._lblCallPreset = new System.Windows.Forms.Label();
            this._gbCallPreset = new System.Windows.Forms.GroupBox();
            this._presetcomp = new Source.MyComponent.DataPreset.cPresetComp();
            this._gbEntryPreset.SuspendLayout();
            this._gbCallPreset.SuspendLayout();
            this.SuspendLayout();
            // 
            // _lblEntryPreset
            // 
            this._lblEntryPreset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this._lblEntryPreset.AutoSize = true;
            this._lblEntryPreset.Location = new System.Drawing.Point(18, 37);
            this._lblEntryPreset.Name = "_lblEntryPreset";
            this._lblEntryPreset.Size = new System.Drawing.Size(52, 15);
            this._lblEntryPreset.TabIndex = 8;
            this._lblEntryPreset.Text = "登録先";
            // 
            // _cbEntryPreset
            // 
            this._cbEntryPreset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._cbEntryPreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cbEntryPreset.FormattingEnabled = true;
            this._cbEntryPreset.Location = new System.Drawing.Point(76, 34);
            this._cbEntryPreset.Name = "_cbEntryPreset";
            this._cbEntryPreset.Size = new System.Drawing.Size(264, 23);
            this._cbEntryPreset.TabIndex = 7;
            // 
            // _btnEntryPreset
            // 
            this._btnEntryPreset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._btnEntryPreset.Location = new System.Drawing.Point(346, 34);
            this._btnEntryPreset.Name = "_btnEntryPreset";
            this._btnEntryPreset.Size = new System.Drawing.Size(75, 23);
            this._btnEntryPreset.TabIndex = 9;
            this._btnEntryPreset.Text = "登録";
            this._btnEntryPreset.UseVisualStyleBackColor = true;
            this._btnEntryPreset.Click += new System.EventHandler(this.EventClick_btnEntryPreset);
            // 
            // _gbEntryPreset
            // 
            this._gbEntryPreset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._gbEntryPreset.Controls.Add(this._cbEntryPreset);
            this._gbEntryPreset.Controls.Add(this._btnEntryPreset);
            this._gbEntryPreset.Controls.Add(this._lblEntryPreset);
            this._gbEntryPreset.Location = new System.Drawing.Point(5, 416);
            this._gbEntryPreset.Name = "_gbEntryPreset";
            this._gbEntryPreset.Size = new System.Drawing.Size(432, 74);
            this._gbEntryPreset.TabIndex = 10;
            this._gbEntryPreset.TabStop = false;
            this._gbEntryPreset.Text = "プリセット登録";
            // 
            // _btnCallPreset
            // 
            this._btnCallPreset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._btnCallPreset.Location = new System.Drawing.Point(346, 33);
            this._btnCallPreset.Name = "_btnCallPreset";
            this._btnCallPreset.Size = new System.Drawing.Size(75, 23);
            this._btnCallPreset.TabIndex = 11;
            this._btnCallPreset.Text = "呼出";
            this._btnCallPreset.UseVisualStyleBackColor = true;
            this._btnCallPreset.Click += new System.EventHandler(this.EventClick_btnCallPreset);
            // 
            // _cbCallPreset
            // 
            this._cbCallPreset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._cbCallPreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cbCallPreset.FormattingEnabled = true;
            this._cbCallPreset.Location = new System.Drawing.Point(76, 34);
            this._cbCallPreset.Name = "_cbCallPreset";
            this._cbCallPreset.Size = new System.Drawing.Size(264, 23);
            this._cbCallPreset.TabIndex = 12;
            // 
            // _lblCallPreset
            // 
            this._lblCallPreset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this._lblCallPreset.AutoSize = true;
            this._lblCallPreset.Location = new System.Drawing.Point(10, 38);
            this._lblCallPreset.Name = "_lblCallPreset";
            this._lblCallPreset.Size = new System.Drawing.Size(60, 15);
            this._lblCallPreset.TabIndex = 13;
            this._lblCallPreset.Text = "呼び出し";
            // 
            // _gbCallPreset
            // 
            this._gbCallPreset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._gbCallPreset.Controls.Add(this._btnCallPreset);
            this._gbCallPreset.Controls.Add(this._cbCallPreset);
            this._gbCallPreset.Controls.Add(this._lblCallPreset);
            this._gbCallPreset.Location = new System.Drawing.Point(5, 496);
            this._gbCallPreset.Name = "_gbCallPreset";
            this._gbCallPreset.Size = new System.Drawing.Size(432, 74);
            this._gbCallPreset.TabIndex = 14;
            this._gbCallPreset.TabStop = false;
            this._gbCallPreset.Text = "プリセット呼び出し";
            // 
            // _presetcomp
            // 
            this._presetcomp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._presetcomp.Location = new System.Drawing.Point(3, 3);
            this._presetcomp.Name = "_presetcomp";
            this._presetcomp.Size = new System.Drawing.Size(441, 413);
            this._presetcomp.TabIndex = 15;
            // 
            // cPresetNow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._presetcomp);
            this.Controls.Add(this._gbCallPreset);
            this.Controls.Add(this._gbEntryPreset);
            this.Name = "cPresetNow";
            this.Size = new System.Drawing.Size(444, 574);
            this._gbEntryPreset.ResumeLayout(false);
            this._gbEntryPreset.PerformLayout();
            this._gbCallPreset.ResumeLayout(false);
            this._gbCallPreset.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Label _lblEntryPreset;
        private ComboBox _cbEntryPreset;
        private Button _btnEntryPreset;
        private GroupBox _gbEntryPreset;
        private GroupBox _gbCallPreset;
        private Button _btnCallPreset;
        private ComboBox _cbCallPreset;
        private Label _lblCallPreset;
        private DataPreset.cPresetComp _presetcomp;
    }
}
