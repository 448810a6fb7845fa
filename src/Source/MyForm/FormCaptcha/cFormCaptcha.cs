/*
 * Lets the user pick a screen rectangle. ShowEx stretches this dimmed, topmost form over the
 * combined area of all displays and runs it modally. A left drag draws a live range in the
 * cFormCaptchaRange overlay, and releasing the left button stores the range and closes with OK. A
 * right click or Escape closes with Cancel. Both forms share the same mouse handlers and work in
 * screen coordinates.
 */
using System.Drawing;
using System.Windows.Forms;
using Source.DetaType.Range;
using Source.MyForm.FormCaptchaRange;
using Source.SystemParameters;

namespace Source.MyForm.FormCaptcha
{
    /// <summary>
    /// 全画面を覆い、左ドラッグで撮影範囲を選ぶフォーム。範囲は cFormCaptchaRange で表示する。
    /// 左ボタンを離すと確定、Escape か右ボタンで取り消し。
    /// </summary>
    public partial class cFormCaptcha : Form
    {
        #region プロパティ
        //確定した範囲
        public cRange ReturnRange { get; private set; }
        #endregion プロパティ
        #region フィールド実態
        private cFormCaptchaRange _FormCaptchaRange = new cFormCaptchaRange();
        private Point _PointStart;
        private bool _FlgDrag = false;
        #endregion フィールド実態

        #region コンストラクタ
        public cFormCaptcha()
        {
            InitializeComponent();
            Icon = cParameter.IconHandle;

            //範囲表示の上でも同じようにドラッグできるようにする
            _FormCaptchaRange.MouseDown += Event_MouseDown_My;
            _FormCaptchaRange.MouseMove += Event_MouseMove_My;
            _FormCaptchaRange.MouseUp += Event_MouseUp_My;
        }
        #endregion コンストラクタ

        #region メソッド
        /// <summary>
        /// 範囲選択をモーダルで行う。確定したら true を返し、ReturnRange に範囲が入る。
        /// </summary>
        public bool ShowEx(cRange range)
        {
            // ReturnRange starts as a copy of the input, so a cancelled selection leaves it equal
            // to what the caller passed in.
            ReturnRange = range.Clone();

            //全ディスプレイを覆う
            cRange mixRange = cScreen.GetMixSize();
            Location = mixRange.LeftTop;
            Size = new Size(mixRange.Width, mixRange.Height);

            // The handlers below close the modal form by setting DialogResult, so only a
            // left-button release makes this return true.
            return DialogResult.OK == ShowDialog();
        }

        //マウス位置を画面座標で返す
        private Point GetScreenPoint(object sender, MouseEventArgs e)
        {
            // Converting from the sender's client area makes points from this form and from the
            // overlay comparable, because their origins differ.
            return ((Control)sender).PointToScreen(e.Location);
        }
        #endregion メソッド

        #region イベント
        private void Event_Shown_My(object sender, System.EventArgs e)
        {
            // The overlay is shown with this form as its owner, then given the starting range so
            // the current selection is visible before any drag.
            _FormCaptchaRange.Show(this);
            _FormCaptchaRange.Range = ReturnRange;
        }

        private void Event_MouseDown_My(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Right == e.Button)
            {
                // The right button cancels at any time, even in the middle of a drag.
                DialogResult = DialogResult.Cancel;
                return;
            }
            if (MouseButtons.Left != e.Button) { return; }

            _PointStart = GetScreenPoint(sender, e);
            _FlgDrag = true;
            // A zero-size range at the press point starts the live display.
            _FormCaptchaRange.Range = new cRange(_PointStart, _PointStart);
        }

        private void Event_MouseMove_My(object sender, MouseEventArgs e)
        {
            if (!_FlgDrag) { return; }

            _FormCaptchaRange.Range = new cRange(_PointStart, GetScreenPoint(sender, e));
        }

        private void Event_MouseUp_My(object sender, MouseEventArgs e)
        {
            // A release that did not follow a left press on either form is ignored.
            if (!_FlgDrag || MouseButtons.Left != e.Button) { return; }

            _FlgDrag = false;
            ReturnRange = new cRange(_PointStart, GetScreenPoint(sender, e));
            DialogResult = DialogResult.OK;
        }

        private void Event_KeyDown_My(object sender, KeyEventArgs e)
        {
            if (Keys.Escape == e.KeyCode)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void Event_FormClosed_My(object sender, FormClosedEventArgs e)
        {
            // The overlay is closed here, so it disappears however the selection ends.
            _FormCaptchaRange.Close();
        }
        #endregion イベント

        #region フォームのレイアウト

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _FormCaptchaRange.Dispose();
                if (components != null) { components.Dispose(); }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // cFormCaptcha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(200, 200);
            this.ControlBox = false;
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "cFormCaptcha";
            this.Opacity = 0.3D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "範囲選択";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Event_FormClosed_My);
            this.Shown += new System.EventHandler(this.Event_Shown_My);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Event_KeyDown_My);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Event_MouseDown_My);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Event_MouseMove_My);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Event_MouseUp_My);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
