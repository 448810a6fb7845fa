/*
 * Shows a small always-on-top window whose single button fills the window and asks the main form
 * to take a screenshot. It is shown and hidden through _FlgShowWindow, which uses transparency and
 * the taskbar flag instead of Hide.
 */
using System;
using System.Windows.Forms;
using Source.SystemParameters;

namespace Source.MyForm.FormshotButton
{
    /// <summary>
    /// 撮影ボタンだけの小さなウィンドウ。常に前面に出る。
    /// </summary>
    public class cFormShotButton : Form
    {
        //表示状態 cFormShotLog と同じく、タスクバーの表示状態で判定する
        public bool _FlgShowWindow
        {
            get
            {
                return ShowInTaskbar;
            }
            set
            {
                if (value)
                {
                    ShowInTaskbar = true;
                    Opacity = 1;
                    Show();
                }
                else
                {
                    // The window stays open but invisible, and the getter then reads false from
                    // the taskbar flag.
                    Opacity = 0;
                    ShowInTaskbar = false;
                }
            }
        }

        public cFormShotButton()
        {
            InitializeComponent();
            Icon = cParameter.IconHandle;
        }

        #region イベント

        /// <summary>
        /// スクショ撮影ボタン
        /// </summary>
        private void EventClick_btnSS(object sender, EventArgs e)                                          //フォームのSS撮影と同様の処理
        {
            // Goes through the main form instance held by Program, so that form must exist before
            // the button is clicked.
            Main.Program.formMain.TakeScreenShot(false);
        }

        #endregion

        #region フォームのレイアウト

        private System.ComponentModel.IContainer components = null;
        private Button _btnSS;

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
            this._btnSS = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _btnSS
            // 
            this._btnSS.Dock = System.Windows.Forms.DockStyle.Fill;
            this._btnSS.Name = "_btnSS";
            this._btnSS.TabIndex = 0;
            this._btnSS.Text = "撮影";
            this._btnSS.UseVisualStyleBackColor = true;
            this._btnSS.Click += new System.EventHandler(this.EventClick_btnSS);
            // 
            // cFormShotButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(128, 51);
            this.Controls.Add(this._btnSS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cFormShotButton";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "撮影";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
