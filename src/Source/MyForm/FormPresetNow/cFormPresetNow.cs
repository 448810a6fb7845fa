using System;
using System.Windows.Forms;
using Source.MyComponent.PresetNow;
using Source.MySystem.Cash;
using Source.SystemParameters;

namespace Source.MyForm.FormPresetNow
{
    /// <summary>
    /// 現在のプリセットを編集するダイアログ。OK でキャッシュに反映して保存し、キャンセルでは何も変えない。
    /// </summary>
    public class cFormPresetNow : Form
    {
        //キャッシュ
        private cCash _Cash;

        public cFormPresetNow()
        {
            InitializeComponent();
            Icon = cParameter.IconHandle;
        }

        public void Init(cCash cash)
        {
            _Cash = cash;
            _PresetNow.Init(_Cash.NowPreset, _Cash.RegistPreset);
        }

        /// <summary>
        /// モーダルで表示し、OK ならキャッシュに書き戻してファイルに保存する
        /// </summary>
        public void ShowDaialogEx()
        {
            if (DialogResult.OK != ShowDialog()) { return; }

            _Cash.NowPreset = _PresetNow.GetPreset();
            _Cash.RegistPreset = _PresetNow.GetRegistPreset();
            _Cash.Write();
        }

        #region イベント

        //範囲選択の間は、前に出ないようにする
        private void EventClick_BtnRangeSelect(object sender, EventArgs e)
        {
            TopMost = false;
            Opacity = 0;
        }

        private void EventClosed_FormCaptcha(object sender, FormClosedEventArgs e)
        {
            Opacity = 1;
            TopMost = true;
        }

        #endregion

        #region フォームのレイアウト

        private System.ComponentModel.IContainer components = null;
        private cPresetNow _PresetNow;
        private Button _btnOK;
        private Button _btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._PresetNow = new Source.MyComponent.PresetNow.cPresetNow();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _PresetNow
            // 
            this._PresetNow.Location = new System.Drawing.Point(3, 3);
            this._PresetNow.Name = "_PresetNow";
            this._PresetNow.Size = new System.Drawing.Size(444, 574);
            this._PresetNow.TabIndex = 0;
            this._PresetNow.Add_EventClick_BtnRangeSelect += new System.EventHandler(this.EventClick_BtnRangeSelect);
            this._PresetNow.Add_EventClosed_FormCaptcha += new System.Windows.Forms.FormClosedEventHandler(this.EventClosed_FormCaptcha);
            // 
            // _btnOK
            // 
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOK.Location = new System.Drawing.Point(286, 583);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(75, 23);
            this._btnOK.TabIndex = 1;
            this._btnOK.Text = "OK";
            this._btnOK.UseVisualStyleBackColor = true;
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(367, 583);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 2;
            this._btnCancel.Text = "キャンセル";
            this._btnCancel.UseVisualStyleBackColor = true;
            // 
            // cFormPresetNow
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(450, 615);
            this.Controls.Add(this._PresetNow);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cFormPresetNow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "現在のプリセット";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
