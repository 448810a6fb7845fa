/*
 * Base dialog for preset editing. A subclass places its editor with SetEditor, sets _Cash and
 * overrides Apply. ShowDaialogEx shows the dialog modally and, only on OK, runs Apply and then
 * writes the cache to file. The two handlers hide and restore the dialog around range selection.
 */
using System;
using System.Windows.Forms;
using Source.MySystem.Cash;
using Source.SystemParameters;

namespace Source.MyForm.FormPreset
{
    /// <summary>
    /// プリセット編集ダイアログの共通部分（cFormPresetNow と cFormPresetRegist）。
    /// OK でキャッシュに反映して保存し、キャンセルでは何も変えない。
    /// </summary>
    public class cFormPreset : Form
    {
        //キャッシュ
        protected cCash _Cash;

        public cFormPreset()
        {
            InitializeComponent();
            Icon = cParameter.IconHandle;
        }

        /// <summary>
        /// 編集用のコントロールを載せ、その下に OK とキャンセルを並べる
        /// </summary>
        protected void SetEditor(Control editor)
        {
            editor.Location = new System.Drawing.Point(3, 3);
            Controls.Add(editor);
            // The client area wraps the editor with a 3-pixel margin and leaves 38 pixels below it
            // for the bottom-anchored buttons, e.g. a 444x60 editor gives 450x101.
            ClientSize = new System.Drawing.Size(editor.Width + 6, editor.Bottom + 38);
        }

        /// <summary>
        /// モーダルで表示し、OK ならキャッシュに書き戻してファイルに保存する
        /// </summary>
        public void ShowDaialogEx()
        {
            if (DialogResult.OK != ShowDialog()) { return; }

            // Apply must run before Write so the saved file holds the edits, and _Cash must
            // already have been set by the subclass's Init.
            Apply();
            _Cash.Write();
        }

        /// <summary>
        /// 編集結果をキャッシュに書き戻す
        /// </summary>
        protected virtual void Apply() { }

        #region イベント

        //範囲選択の間は、前に出ないようにする
        protected void EventClick_BtnRangeSelect(object sender, EventArgs e)
        {
            TopMost = false;
            // The dialog becomes fully transparent and not topmost, so the full-screen capture
            // form is unobstructed.
            Opacity = 0;
        }

        protected void EventClosed_FormCaptcha(object sender, FormClosedEventArgs e)
        {
            Opacity = 1;
            TopMost = true;
        }

        #endregion

        #region フォームのレイアウト

        private System.ComponentModel.IContainer components = null;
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
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _btnOK
            // 
            this._btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOK.Location = new System.Drawing.Point(286, 68);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(75, 23);
            this._btnOK.TabIndex = 1;
            this._btnOK.Text = "OK";
            this._btnOK.UseVisualStyleBackColor = true;
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(367, 68);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 2;
            this._btnCancel.Text = "キャンセル";
            this._btnCancel.UseVisualStyleBackColor = true;
            // 
            // cFormPreset
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(450, 100);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cFormPreset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
