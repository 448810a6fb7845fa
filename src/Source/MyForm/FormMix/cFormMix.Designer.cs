namespace Source.MyForm.FormMix
{
    partial class cFormMix
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._btnTake = new System.Windows.Forms.Button();
            this._cmsPreview = new System.Windows.Forms.ContextMenuStrip( this.components );
            this._cmsPreview_tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this._cmsPreview_tsmiSaveNamed = new System.Windows.Forms.ToolStripMenuItem();
            this._nudFrameNumX = new System.Windows.Forms.NumericUpDown();
            this._nudFrameNumY = new System.Windows.Forms.NumericUpDown();
            this._lblNumY = new System.Windows.Forms.Label();
            this._lblNumX = new System.Windows.Forms.Label();
            this._gbFrameNum = new System.Windows.Forms.GroupBox();
            this._lblBtnShot = new System.Windows.Forms.Label();
            this._SelectMix = new Source.MyComponent.SelectMix.cSelectMix();
            this._gbMixPreview = new System.Windows.Forms.GroupBox();
            this._btnSaveNamed = new System.Windows.Forms.Button();
            this._btnSave = new System.Windows.Forms.Button();
            this._PicturePreview = new Source.MyComponent.PicturePreview.cPicturePreview();
            this._btnShowSaveDir = new System.Windows.Forms.Button();
            this._gbRangeSelect = new System.Windows.Forms.GroupBox();
            this._RangeComp = new Source.MyComponent.RangeComp.cRangeComp();
            this._gbCallPreset = new System.Windows.Forms.GroupBox();
            this._btnCallPreset = new System.Windows.Forms.Button();
            this._cbCallPreset = new System.Windows.Forms.ComboBox();
            this._lblCallPreset = new System.Windows.Forms.Label();
            this._toolTip = new System.Windows.Forms.ToolTip( this.components );
            this._gbSaveDir = new System.Windows.Forms.GroupBox();
            this._SelectDirectory = new Source.MyComponent.SelectDirectory.cSelectDirectory();
            this._lblSelectDir = new System.Windows.Forms.Label();
            this._SystemInput = new Source.MyComponent.SystemInput.cSystemInput();
            this.timer1 = new System.Windows.Forms.Timer( this.components );
            this._cmsPreview.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this._nudFrameNumX ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this._nudFrameNumY ) ).BeginInit();
            this._gbFrameNum.SuspendLayout();
            this._gbMixPreview.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this._PicturePreview ) ).BeginInit();
            this._gbRangeSelect.SuspendLayout();
            this._gbCallPreset.SuspendLayout();
            this._gbSaveDir.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnTake
            // 
            this._btnTake.Location = new System.Drawing.Point( 285, 306 );
            this._btnTake.Margin = new System.Windows.Forms.Padding( 2 );
            this._btnTake.Name = "_btnTake";
            this._btnTake.Size = new System.Drawing.Size( 75, 22 );
            this._btnTake.TabIndex = 2;
            this._btnTake.Text = "撮影";
            this._toolTip.SetToolTip( this._btnTake, "ショートカット E+W" );
            this._btnTake.UseVisualStyleBackColor = true;
            this._btnTake.Click += new System.EventHandler( this.Event_Click_btnTake );
            // 
            // _cmsPreview
            // 
            this._cmsPreview.ImageScalingSize = new System.Drawing.Size( 20, 20 );
            this._cmsPreview.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this._cmsPreview_tsmiCopy,
            this._cmsPreview_tsmiSaveNamed} );
            this._cmsPreview.Name = "contextMenuStrip1";
            this._cmsPreview.Size = new System.Drawing.Size( 199, 52 );
            // 
            // _cmsPreview_tsmiCopy
            // 
            this._cmsPreview_tsmiCopy.Name = "_cmsPreview_tsmiCopy";
            this._cmsPreview_tsmiCopy.Size = new System.Drawing.Size( 198, 24 );
            this._cmsPreview_tsmiCopy.Text = "クリップボードにコピー";
            this._cmsPreview_tsmiCopy.Click += new System.EventHandler( this.EventClick_cmsPreview_tsmiCopy );
            // 
            // _cmsPreview_tsmiSaveNamed
            // 
            this._cmsPreview_tsmiSaveNamed.Name = "_cmsPreview_tsmiSaveNamed";
            this._cmsPreview_tsmiSaveNamed.Size = new System.Drawing.Size( 198, 24 );
            this._cmsPreview_tsmiSaveNamed.Text = "名前を付けて保存";
            this._cmsPreview_tsmiSaveNamed.Click += new System.EventHandler( this.EventClick_cmsPreview_tsmiSave );
            // 
            // _nudFrameNumX
            // 
            this._nudFrameNumX.Location = new System.Drawing.Point( 51, 21 );
            this._nudFrameNumX.Margin = new System.Windows.Forms.Padding( 2 );
            this._nudFrameNumX.Maximum = new decimal( new int[] {
            6,
            0,
            0,
            0} );
            this._nudFrameNumX.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this._nudFrameNumX.Name = "_nudFrameNumX";
            this._nudFrameNumX.Size = new System.Drawing.Size( 120, 22 );
            this._nudFrameNumX.TabIndex = 10;
            this._nudFrameNumX.Value = new decimal( new int[] {
            3,
            0,
            0,
            0} );
            this._nudFrameNumX.ValueChanged += new System.EventHandler( this.Event_ValueChanged_nudNum );
            // 
            // _nudFrameNumY
            // 
            this._nudFrameNumY.Location = new System.Drawing.Point( 221, 21 );
            this._nudFrameNumY.Margin = new System.Windows.Forms.Padding( 2 );
            this._nudFrameNumY.Maximum = new decimal( new int[] {
            6,
            0,
            0,
            0} );
            this._nudFrameNumY.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this._nudFrameNumY.Name = "_nudFrameNumY";
            this._nudFrameNumY.Size = new System.Drawing.Size( 120, 22 );
            this._nudFrameNumY.TabIndex = 11;
            this._nudFrameNumY.Value = new decimal( new int[] {
            3,
            0,
            0,
            0} );
            this._nudFrameNumY.ValueChanged += new System.EventHandler( this.Event_ValueChanged_nudNum );
            // 
            // _lblNumY
            // 
            this._lblNumY.AutoSize = true;
            this._lblNumY.Location = new System.Drawing.Point( 192, 25 );
            this._lblNumY.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this._lblNumY.Name = "_lblNumY";
            this._lblNumY.Size = new System.Drawing.Size( 22, 15 );
            this._lblNumY.TabIndex = 12;
            this._lblNumY.Text = "横";
            // 
            // _lblNumX
            // 
            this._lblNumX.AutoSize = true;
            this._lblNumX.Location = new System.Drawing.Point( 22, 25 );
            this._lblNumX.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this._lblNumX.Name = "_lblNumX";
            this._lblNumX.Size = new System.Drawing.Size( 22, 15 );
            this._lblNumX.TabIndex = 13;
            this._lblNumX.Text = "縦";
            // 
            // _gbFrameNum
            // 
            this._gbFrameNum.Controls.Add( this._lblBtnShot );
            this._gbFrameNum.Controls.Add( this._nudFrameNumX );
            this._gbFrameNum.Controls.Add( this._nudFrameNumY );
            this._gbFrameNum.Controls.Add( this._lblNumX );
            this._gbFrameNum.Controls.Add( this._lblNumY );
            this._gbFrameNum.Controls.Add( this._btnTake );
            this._gbFrameNum.Controls.Add( this._SelectMix );
            this._gbFrameNum.Location = new System.Drawing.Point( 12, 12 );
            this._gbFrameNum.Margin = new System.Windows.Forms.Padding( 2 );
            this._gbFrameNum.Name = "_gbFrameNum";
            this._gbFrameNum.Padding = new System.Windows.Forms.Padding( 2 );
            this._gbFrameNum.Size = new System.Drawing.Size( 368, 340 );
            this._gbFrameNum.TabIndex = 14;
            this._gbFrameNum.TabStop = false;
            this._gbFrameNum.Text = "枠";
            this._toolTip.SetToolTip( this._gbFrameNum, "左クリック　選択した位置に移動\r\n↑　上に移動\r\n↓　下に移動\r\n←　左に移動\r\n→　右に移動" );
            // 
            // _lblBtnShot
            // 
            this._lblBtnShot.AutoSize = true;
            this._lblBtnShot.Location = new System.Drawing.Point( 125, 310 );
            this._lblBtnShot.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this._lblBtnShot.Name = "_lblBtnShot";
            this._lblBtnShot.Size = new System.Drawing.Size( 154, 15 );
            this._lblBtnShot.TabIndex = 14;
            this._lblBtnShot.Text = "撮影ショートカット（E+W）";
            // 
            // _SelectMix
            // 
            this._SelectMix._MixBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
            this._SelectMix._SelectingColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 220 ) ) ) ), ( (int)( ( (byte)( 70 ) ) ) ), ( (int)( ( (byte)( 70 ) ) ) ) );
            this._SelectMix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._SelectMix.ItemNumX = ((uint)(3u));
            this._SelectMix.ItemNumY = ((uint)(3u));
            this._SelectMix.Location = new System.Drawing.Point( 5, 49 );
            this._SelectMix.Margin = new System.Windows.Forms.Padding( 2 );
            this._SelectMix.Name = "_SelectMix";
            this._SelectMix.OneSize = new System.Drawing.Size( 64, 64 );
            this._SelectMix.Size = new System.Drawing.Size( 354, 251 );
            this._SelectMix.TabIndex = 7;
            // 
            // _gbMixPreview
            // 
            this._gbMixPreview.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this._gbMixPreview.Controls.Add( this._btnSaveNamed );
            this._gbMixPreview.Controls.Add( this._btnSave );
            this._gbMixPreview.Controls.Add( this._PicturePreview );
            this._gbMixPreview.Controls.Add( this._btnShowSaveDir );
            this._gbMixPreview.Location = new System.Drawing.Point( 385, 318 );
            this._gbMixPreview.Margin = new System.Windows.Forms.Padding( 2 );
            this._gbMixPreview.Name = "_gbMixPreview";
            this._gbMixPreview.Padding = new System.Windows.Forms.Padding( 2 );
            this._gbMixPreview.Size = new System.Drawing.Size( 395, 279 );
            this._gbMixPreview.TabIndex = 15;
            this._gbMixPreview.TabStop = false;
            this._gbMixPreview.Text = "合成結果";
            // 
            // _btnSaveNamed
            // 
            this._btnSaveNamed.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this._btnSaveNamed.Location = new System.Drawing.Point( 212, 250 );
            this._btnSaveNamed.Margin = new System.Windows.Forms.Padding( 2 );
            this._btnSaveNamed.Name = "_btnSaveNamed";
            this._btnSaveNamed.Size = new System.Drawing.Size( 95, 22 );
            this._btnSaveNamed.TabIndex = 22;
            this._btnSaveNamed.Text = "名前付保存";
            this._btnSaveNamed.UseVisualStyleBackColor = true;
            this._btnSaveNamed.Click += new System.EventHandler( this.Event_Click_btnSaveNamed );
            // 
            // _btnSave
            // 
            this._btnSave.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this._btnSave.Location = new System.Drawing.Point( 312, 250 );
            this._btnSave.Margin = new System.Windows.Forms.Padding( 2 );
            this._btnSave.Name = "_btnSave";
            this._btnSave.Size = new System.Drawing.Size( 75, 22 );
            this._btnSave.TabIndex = 21;
            this._btnSave.Text = "保存";
            this._btnSave.UseVisualStyleBackColor = true;
            this._btnSave.Click += new System.EventHandler( this.Event_Click_btnSave );
            // 
            // _PicturePreview
            // 
            this._PicturePreview._FileNameDandD = "";
            this._PicturePreview._FlgUseEvent_DandD = true;
            this._PicturePreview._ImageSafe = null;
            this._PicturePreview.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this._PicturePreview.BackColor = System.Drawing.Color.Black;
            this._PicturePreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._PicturePreview.ContextMenuStrip = this._cmsPreview;
            this._PicturePreview.Location = new System.Drawing.Point( 5, 21 );
            this._PicturePreview.Margin = new System.Windows.Forms.Padding( 2 );
            this._PicturePreview.Name = "_PicturePreview";
            this._PicturePreview.Size = new System.Drawing.Size( 381, 224 );
            this._PicturePreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._PicturePreview.TabIndex = 19;
            this._PicturePreview.TabStop = false;
            this._PicturePreview._EventDandDBefor += new System.Windows.Forms.MouseEventHandler( this.Event_DandDBefore );
            // 
            // _btnShowSaveDir
            // 
            this._btnShowSaveDir.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this._btnShowSaveDir.Location = new System.Drawing.Point( 5, 250 );
            this._btnShowSaveDir.Margin = new System.Windows.Forms.Padding( 2 );
            this._btnShowSaveDir.Name = "_btnShowSaveDir";
            this._btnShowSaveDir.Size = new System.Drawing.Size( 96, 22 );
            this._btnShowSaveDir.TabIndex = 19;
            this._btnShowSaveDir.Text = "保存先表示";
            this._btnShowSaveDir.UseVisualStyleBackColor = true;
            this._btnShowSaveDir.Click += new System.EventHandler( this.Event_Click_btnShowSaveDir );
            // 
            // _gbRangeSelect
            // 
            this._gbRangeSelect.Controls.Add( this._RangeComp );
            this._gbRangeSelect.Location = new System.Drawing.Point( 385, 12 );
            this._gbRangeSelect.Margin = new System.Windows.Forms.Padding( 2 );
            this._gbRangeSelect.Name = "_gbRangeSelect";
            this._gbRangeSelect.Padding = new System.Windows.Forms.Padding( 2 );
            this._gbRangeSelect.Size = new System.Drawing.Size( 395, 128 );
            this._gbRangeSelect.TabIndex = 10;
            this._gbRangeSelect.TabStop = false;
            this._gbRangeSelect.Text = "範囲";
            this._toolTip.SetToolTip( this._gbRangeSelect, "ここでの設定は、現在のプリセットには影響しません。" );
            // 
            // _RangeComp
            // 
            this._RangeComp.Location = new System.Drawing.Point( 8, 21 );
            this._RangeComp.Margin = new System.Windows.Forms.Padding( 2 );
            this._RangeComp.Name = "_RangeComp";
            this._RangeComp.Size = new System.Drawing.Size( 379, 96 );
            this._RangeComp.TabIndex = 9;
            // 
            // _gbCallPreset
            // 
            this._gbCallPreset.Controls.Add( this._btnCallPreset );
            this._gbCallPreset.Controls.Add( this._cbCallPreset );
            this._gbCallPreset.Controls.Add( this._lblCallPreset );
            this._gbCallPreset.Location = new System.Drawing.Point( 385, 146 );
            this._gbCallPreset.Margin = new System.Windows.Forms.Padding( 2 );
            this._gbCallPreset.Name = "_gbCallPreset";
            this._gbCallPreset.Padding = new System.Windows.Forms.Padding( 2 );
            this._gbCallPreset.Size = new System.Drawing.Size( 395, 74 );
            this._gbCallPreset.TabIndex = 16;
            this._gbCallPreset.TabStop = false;
            this._gbCallPreset.Text = "プリセットから範囲を取得";
            this._toolTip.SetToolTip( this._gbCallPreset, "ここでの設定は、現在のプリセットには影響しません。" );
            // 
            // _btnCallPreset
            // 
            this._btnCallPreset.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this._btnCallPreset.Location = new System.Drawing.Point( 275, 32 );
            this._btnCallPreset.Margin = new System.Windows.Forms.Padding( 2 );
            this._btnCallPreset.Name = "_btnCallPreset";
            this._btnCallPreset.Size = new System.Drawing.Size( 75, 26 );
            this._btnCallPreset.TabIndex = 11;
            this._btnCallPreset.Text = "呼出";
            this._btnCallPreset.UseVisualStyleBackColor = true;
            this._btnCallPreset.Click += new System.EventHandler( this.EventClick_btnRegistRange );
            // 
            // _cbCallPreset
            // 
            this._cbCallPreset.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this._cbCallPreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cbCallPreset.FormattingEnabled = true;
            this._cbCallPreset.Location = new System.Drawing.Point( 76, 34 );
            this._cbCallPreset.Margin = new System.Windows.Forms.Padding( 2 );
            this._cbCallPreset.Name = "_cbCallPreset";
            this._cbCallPreset.Size = new System.Drawing.Size( 193, 23 );
            this._cbCallPreset.TabIndex = 12;
            // 
            // _lblCallPreset
            // 
            this._lblCallPreset.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left ) ) );
            this._lblCallPreset.AutoSize = true;
            this._lblCallPreset.Location = new System.Drawing.Point( 11, 38 );
            this._lblCallPreset.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this._lblCallPreset.Name = "_lblCallPreset";
            this._lblCallPreset.Size = new System.Drawing.Size( 60, 15 );
            this._lblCallPreset.TabIndex = 13;
            this._lblCallPreset.Text = "呼び出し";
            // 
            // _gbSaveDir
            // 
            this._gbSaveDir.Controls.Add( this._SelectDirectory );
            this._gbSaveDir.Controls.Add( this._lblSelectDir );
            this._gbSaveDir.Location = new System.Drawing.Point( 385, 226 );
            this._gbSaveDir.Margin = new System.Windows.Forms.Padding( 2 );
            this._gbSaveDir.Name = "_gbSaveDir";
            this._gbSaveDir.Padding = new System.Windows.Forms.Padding( 2 );
            this._gbSaveDir.Size = new System.Drawing.Size( 395, 86 );
            this._gbSaveDir.TabIndex = 18;
            this._gbSaveDir.TabStop = false;
            this._gbSaveDir.Text = "保存先";
            this._toolTip.SetToolTip( this._gbSaveDir, "ここでの設定は、現在のプリセットには影響しません。" );
            // 
            // _SelectDirectory
            // 
            this._SelectDirectory.btnReference_Font = new System.Drawing.Font( "MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this._SelectDirectory.btnReference_Size = new System.Drawing.Size( 47, 24 );
            this._SelectDirectory.Location = new System.Drawing.Point( 44, 43 );
            this._SelectDirectory.Name = "_SelectDirectory";
            this._SelectDirectory.Size = new System.Drawing.Size( 330, 36 );
            this._SelectDirectory.TabIndex = 19;
            this._SelectDirectory.tbExplain_Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this._SelectDirectory.tbExplain_Size = new System.Drawing.Size( 0, 0 );
            this._SelectDirectory.tbExplain_Text = "";
            this._SelectDirectory.tbShow_Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this._SelectDirectory.tbShow_Size = new System.Drawing.Size( 269, 24 );
            // 
            // _lblSelectDir
            // 
            this._lblSelectDir.AutoSize = true;
            this._lblSelectDir.Location = new System.Drawing.Point( 28, 25 );
            this._lblSelectDir.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this._lblSelectDir.Name = "_lblSelectDir";
            this._lblSelectDir.Size = new System.Drawing.Size( 160, 15 );
            this._lblSelectDir.TabIndex = 22;
            this._lblSelectDir.Text = "保存先フォルダを選択する";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler( this.timer1_Tick );
            // 
            // cFormMix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 8F, 15F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 786, 600 );
            this.Controls.Add( this._gbSaveDir );
            this.Controls.Add( this._gbCallPreset );
            this.Controls.Add( this._gbRangeSelect );
            this.Controls.Add( this._gbMixPreview );
            this.Controls.Add( this._gbFrameNum );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding( 2 );
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size( 804, 647 );
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size( 804, 647 );
            this.Name = "cFormMix";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "画像合成";
            this.Activated += new System.EventHandler( this.Event_Activate_My );
            this._cmsPreview.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this._nudFrameNumX ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this._nudFrameNumY ) ).EndInit();
            this._gbFrameNum.ResumeLayout( false );
            this._gbFrameNum.PerformLayout();
            this._gbMixPreview.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this._PicturePreview ) ).EndInit();
            this._gbRangeSelect.ResumeLayout( false );
            this._gbCallPreset.ResumeLayout( false );
            this._gbCallPreset.PerformLayout();
            this._gbSaveDir.ResumeLayout( false );
            this._gbSaveDir.PerformLayout();
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Button _btnTake;
        private MyComponent.SelectMix.cSelectMix _SelectMix;
        private System.Windows.Forms.ContextMenuStrip _cmsPreview;
        private System.Windows.Forms.ToolStripMenuItem _cmsPreview_tsmiCopy;
        private System.Windows.Forms.ToolStripMenuItem _cmsPreview_tsmiSaveNamed;
        private System.Windows.Forms.NumericUpDown _nudFrameNumX;
        private System.Windows.Forms.NumericUpDown _nudFrameNumY;
        private System.Windows.Forms.Label _lblNumY;
        private System.Windows.Forms.Label _lblNumX;
        private System.Windows.Forms.GroupBox _gbFrameNum;
        private System.Windows.Forms.GroupBox _gbMixPreview;
        private MyComponent.RangeComp.cRangeComp _RangeComp;
        private System.Windows.Forms.GroupBox _gbRangeSelect;
        private System.Windows.Forms.GroupBox _gbCallPreset;
        private System.Windows.Forms.Button _btnCallPreset;
        private System.Windows.Forms.ComboBox _cbCallPreset;
        private System.Windows.Forms.Label _lblCallPreset;
        private MyComponent.SystemInput.cSystemInput _SystemInput;
        private System.Windows.Forms.Label _lblBtnShot;
        private System.Windows.Forms.ToolTip _toolTip;
        private System.Windows.Forms.GroupBox _gbSaveDir;
        private System.Windows.Forms.Button _btnShowSaveDir;
        private System.Windows.Forms.Button _btnSave;
        private System.Windows.Forms.Label _lblSelectDir;
        private MyComponent.PicturePreview.cPicturePreview _PicturePreview;
        private System.Windows.Forms.Button _btnSaveNamed;
        private System.Windows.Forms.Timer timer1;
        private MyComponent.SelectDirectory.cSelectDirectory _SelectDirectory;
    }
}
