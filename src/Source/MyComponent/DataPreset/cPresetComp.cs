/*
 * Edits one cPreset through a name box, a capture-range control, an image-format list and a
 * directory picker. Init(cPreset) keeps the given object and fills the controls from a clone of
 * it. Edits stay in the controls until Apply copies them back onto the kept object, and GetPreset
 * applies them before handing out a further clone. The public events only forward subscriptions to
 * the child controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Source.MySystem.Preset;
using Source.MyComponent.SelectDirectory;
using Source.MyComponent.RangeComp;
using Source.MySystem.ScreenShot;

namespace Source.MyComponent.DataPreset
{
    public class cPresetComp : UserControl
    {
        private System.Windows.Forms.GroupBox _gbSaveFormat;
        private System.Windows.Forms.Label _lblFormat;
        private System.Windows.Forms.GroupBox _gbSaveDir;
        private System.Windows.Forms.GroupBox _gbRange;
        private System.Windows.Forms.GroupBox _gbName;
        private System.Windows.Forms.Label _lblName;
        private System.Windows.Forms.TextBox _tbName;
        private Source.MyComponent.SelectDirectory.cSelectDirectory _SelectDirectory;
        private Source.MyComponent.RangeComp.cRangeComp _rangecompRange;
        private System.Windows.Forms.ComboBox _cbFormat;
        /// <summary>
        /// The object passed to Init(cPreset), which Apply writes in place; _PresetTmp is the clone
        /// used only to fill the controls.
        /// </summary>
        private cPreset _Preset;
        private cPreset _PresetTmp;

        public cPresetComp()
        {
            InitializeComponent();
            Init();
        }

        private void InitializeComponent()
        {
            this._gbSaveFormat = new System.Windows.Forms.GroupBox();
            this._lblFormat = new System.Windows.Forms.Label();
            this._cbFormat = new System.Windows.Forms.ComboBox();
            this._gbSaveDir = new System.Windows.Forms.GroupBox();
            this._SelectDirectory = new Source.MyComponent.SelectDirectory.cSelectDirectory();
            this._gbRange = new System.Windows.Forms.GroupBox();
            this._rangecompRange = new Source.MyComponent.RangeComp.cRangeComp();
            this._gbName = new System.Windows.Forms.GroupBox();
            this._lblName = new System.Windows.Forms.Label();
            this._tbName = new System.Windows.Forms.TextBox();
            this._gbSaveFormat.SuspendLayout();
            this._gbSaveDir.SuspendLayout();
            this._gbRange.SuspendLayout();
            this._gbName.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gbSaveFormat
            // 
            this._gbSaveFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._gbSaveFormat.Controls.Add(this._lblFormat);
            this._gbSaveFormat.Controls.Add(this._cbFormat);
            this._gbSaveFormat.Location = new System.Drawing.Point(3, 231);
            this._gbSaveFormat.Name = "_gbSaveFormat";
            this._gbSaveFormat.Size = new System.Drawing.Size(431, 80);
            this._gbSaveFormat.TabIndex = 6;
            this._gbSaveFormat.TabStop = false;
            this._gbSaveFormat.Text = "フォーマット";
            // 
            // _lblFormat
            // 
            this._lblFormat.AutoSize = true;
            this._lblFormat.Location = new System.Drawing.Point(30, 35);
            this._lblFormat.Name = "_lblFormat";
            this._lblFormat.Size = new System.Drawing.Size(112, 15);
            this._lblFormat.TabIndex = 1;
            this._lblFormat.Text = "画像のフォーマット";
            // 
            // _cbFormat
            // 
            this._cbFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cbFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._cbFormat.FormattingEnabled = true;
            this._cbFormat.Location = new System.Drawing.Point(148, 28);
            this._cbFormat.Name = "_cbFormat";
            this._cbFormat.Size = new System.Drawing.Size(257, 28);
            this._cbFormat.TabIndex = 0;
            // 
            // _gbSaveDir
            // 
            this._gbSaveDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._gbSaveDir.Controls.Add(this._SelectDirectory);
            this._gbSaveDir.Location = new System.Drawing.Point(3, 317);
            this._gbSaveDir.Name = "_gbSaveDir";
            this._gbSaveDir.Size = new System.Drawing.Size(431, 93);
            this._gbSaveDir.TabIndex = 7;
            this._gbSaveDir.TabStop = false;
            this._gbSaveDir.Text = "出力先";
            // 
            // _SelectDirectory
            // 
            this._SelectDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._SelectDirectory.btnReference_Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._SelectDirectory.btnReference_Size = new System.Drawing.Size(47, 24);
            this._SelectDirectory.Location = new System.Drawing.Point(26, 21);
            this._SelectDirectory.Name = "_SelectDirectory";
            this._SelectDirectory.Size = new System.Drawing.Size(387, 63);
            this._SelectDirectory.TabIndex = 2;
            this._SelectDirectory.tbExplain_Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._SelectDirectory.tbExplain_Size = new System.Drawing.Size(326, 17);
            this._SelectDirectory.tbExplain_Text = "説明";
            this._SelectDirectory.tbShow_Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._SelectDirectory.tbShow_Size = new System.Drawing.Size(326, 24);
            // 
            // _gbRange
            // 
            this._gbRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._gbRange.Controls.Add(this._rangecompRange);
            this._gbRange.Location = new System.Drawing.Point(3, 89);
            this._gbRange.Name = "_gbRange";
            this._gbRange.Size = new System.Drawing.Size(431, 136);
            this._gbRange.TabIndex = 8;
            this._gbRange.TabStop = false;
            this._gbRange.Text = "キャプチャ範囲";
            // 
            // _rangecompRange
            // 
            this._rangecompRange.Location = new System.Drawing.Point(26, 21);
            this._rangecompRange.Name = "_rangecompRange";
            this._rangecompRange.Size = new System.Drawing.Size(379, 106);
            this._rangecompRange.TabIndex = 1;
            // 
            // _gbName
            // 
            this._gbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._gbName.Controls.Add(this._lblName);
            this._gbName.Controls.Add(this._tbName);
            this._gbName.Location = new System.Drawing.Point(3, 7);
            this._gbName.Name = "_gbName";
            this._gbName.Size = new System.Drawing.Size(431, 76);
            this._gbName.TabIndex = 9;
            this._gbName.TabStop = false;
            this._gbName.Text = "プリセット名";
            // 
            // _lblName
            // 
            this._lblName.AutoSize = true;
            this._lblName.Location = new System.Drawing.Point(22, 27);
            this._lblName.Name = "_lblName";
            this._lblName.Size = new System.Drawing.Size(37, 15);
            this._lblName.TabIndex = 1;
            this._lblName.Text = "名前";
            // 
            // _tbName
            // 
            this._tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tbName.Location = new System.Drawing.Point(25, 45);
            this._tbName.Name = "_tbName";
            this._tbName.Size = new System.Drawing.Size(380, 22);
            this._tbName.TabIndex = 0;
            // 
            // cPresetComp
            // 
            this.Controls.Add(this._gbName);
            this.Controls.Add(this._gbRange);
            this.Controls.Add(this._gbSaveDir);
            this.Controls.Add(this._gbSaveFormat);
            this.Name = "cPresetComp";
            this.Size = new System.Drawing.Size(441, 413);
            this._gbSaveFormat.ResumeLayout(false);
            this._gbSaveFormat.PerformLayout();
            this._gbSaveDir.ResumeLayout(false);
            this._gbRange.ResumeLayout(false);
            this._gbName.ResumeLayout(false);
            this._gbName.PerformLayout();
            this.ResumeLayout(false);
        }
        #region Event
        /// <summary>
        /// キャプチャ範囲選択のときのイベント
        /// </summary>
        public event System.EventHandler Add_EventClick_BtnRangeSelect
        {
            add
            {
                // Handlers are attached straight to the range control's event, so they receive
                // that control as sender, not this one.
                _rangecompRange.Add_EventClick_BtnRangeSelect += value;
            }
            remove
            {
                _rangecompRange.Add_EventClick_BtnRangeSelect -= value;
            }
        }

        /// <summary>
        /// 指定したキャプチャ範囲を表示するFormCaptchaが閉じたときのイベント
        /// </summary>
        public event FormClosedEventHandler Add_EventClosed_FormCaptcha
        {
            add
            {
                _rangecompRange.Add_EventClosed_FormCaptcha += value;
            }
            remove
            {
                _rangecompRange.Add_EventClosed_FormCaptcha -= value;
            }
        }

        /// <summary>
        /// 名前の変更のイベント
        /// </summary>
        public event System.EventHandler Add_EventTextChanged_Name
        {
            add
            {
                // The handler lands on the TextBox itself and fires on every keystroke, including
                // the assignment made in Init(cPreset).
                _tbName.TextChanged += value;
            }
            remove
            {
                _tbName.TextChanged -= value;
            }
        }
        #endregion

        public void Init(cPreset preset)
        {
            _Preset = preset;
            _PresetTmp = preset.Clone();

            _SelectDirectory.Init(_PresetTmp.SaveDirectory);
            _tbName.Text = _PresetTmp.Name;
            _rangecompRange.Init(_PresetTmp.Range);

            _cbFormat.Items.Clear();
            // One entry per eFormat member, stored as its name so Apply can turn the selected text
            // back with Convert_StringToFormat.
            foreach(cScreenShot.eFormat v in Enum.GetValues(typeof(cScreenShot.eFormat)))
            {
                _cbFormat.Items.Add(v.ToString());
            }
            // Sorted is set after filling, so the names end up in alphabetical order, and the
            // selection below is found by name rather than enum position.
            _cbFormat.Sorted = true;
            // IndexOf gives -1 when the preset's format name is not in the list, which leaves
            // nothing selected.
            _cbFormat.SelectedIndex = _cbFormat.Items.IndexOf(_PresetTmp.Format.ToString());
        }
        private void Init()
        {

        }
        
        /// <summary>
        /// Preset情報を取得する
        /// </summary>
        /// <returns></returns>
        public cPreset GetPreset()
        {
            // Requires Init(cPreset) first. The preset passed there is updated in place, and the
            // caller receives a Clone of it.
            Apply();
            return _Preset.Clone();
        }

        /// <summary>
        /// Presetに適用する
        /// </summary>
        public void Apply()
        {
            try
            {
                // Before Init(cPreset) there is no preset to write to.
                if (_Preset == null) return;

                // Fields are written one at a time in this order. If a step throws, for example
                // ToString on a null SelectedItem when no format is selected, the catch returns
                // and the later fields keep their old values.
                _Preset.Format = cScreenShot.Convert_StringToFormat(_cbFormat.SelectedItem.ToString());
                _Preset.SaveDirectory = _SelectDirectory.SelectDirectory;
                _Preset.Name = _tbName.Text;
                _Preset.Range = _rangecompRange.GetRange();
            }
            catch(Exception e)
            {
                var n = e.HResult;
                return;
            }
        }

    }
}
