using System;
using System.Windows.Forms;
using Source.MyComponent.PresetRegist;
using Source.MySystem.Cash;
using Source.SystemParameters;

namespace Source.MyForm.FormPresetRegist
{
    /// <summary>
    /// 登録プリセットを編集するダイアログ。OK でキャッシュに反映して保存し、キャンセルでは何も変えない。
    /// </summary>
    public class cFormPresetRegist : Form
    {
        //キャッシュ
        private cCash _Cash;

        public cFormPresetRegist()
        {
            InitializeComponent();
            Icon = cParameter.IconHandle;
        }

        public void Init(cCash cash)
        {
            _Cash = cash;
            _PresetRegist.Init(_Cash.RegistPreset);
        }

        /// <summary>
        /// モーダルで表示し、OK ならキャッシュに書き戻してファイルに保存する
        /// </summary>
        public void ShowDaialogEx()
        {
            if (DialogResult.OK != ShowDialog()) { return; }

            _Cash.RegistPreset = _PresetRegist.GetRegistPreset();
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
        private cPresetRegist _PresetRegist;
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
            this._PresetRegist = new Source.MyComponent.PresetRegist.cPresetRegist();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _PresetRegist
            // 
            this._PresetRegist.Location = new System.Drawing.Point(3, 3);
            this._PresetRegist.Name = "_PresetRegist";
            this._PresetRegist.Size = new System.Drawing.Size(445, 451);
            this._PresetRegist.TabIndex = 0;
            this._PresetRegist.Add_EventClick_BtnRangeSelect += new System.EventHandler(this.EventClick_BtnRangeSelect);
            this._PresetRegist.Add_EventClosed_FormCaptcha += new System.Windows.Forms.FormClosedEventHandler(this.EventClosed_FormCaptcha);
            // 
            // _btnOK
            // 
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOK.Location = new System.Drawing.Point(286, 460);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(75, 23);
            this._btnOK.TabIndex = 1;
            this._btnOK.Text = "OK";
            this._btnOK.UseVisualStyleBackColor = true;
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(367, 460);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 2;
            this._btnCancel.Text = "キャンセル";
            this._btnCancel.UseVisualStyleBackColor = true;
            // 
            // cFormPresetRegist
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(450, 492);
            this.Controls.Add(this._PresetRegist);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cFormPresetRegist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登録プリセット";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
