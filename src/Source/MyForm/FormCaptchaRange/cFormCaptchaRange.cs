/*
 * Shows a borderless, half-transparent red window over a screen rectangle so that the rectangle is
 * visible on screen. The form starts hidden at 1×1 pixels. Assigning Range moves and resizes it.
 * Reading Range builds a new rectangle from wherever the window is now, so a move or resize made
 * after the assignment shows up in the value read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Source.DetaType.Range;
using Source.SystemParameters;

namespace Source.MyForm.FormCaptchaRange
{
    public partial class cFormCaptchaRange: Form
    {
        
        #region プロパティ
        #endregion プロパティ
        #region フィールド実態
        /// <summary>
        /// Holds the last rectangle given to the Range setter; the getter does not read it.
        /// </summary>
        private cRange _Range = new cRange();
        #endregion フィールド実態

        #region コンストラクタ
        public cFormCaptchaRange()
        {
            InitializeComponent();
            Icon = cParameter.IconHandle;
            // Keeps the window tiny and hidden until a Range is assigned.
            this.Size = new Size(1 , 1);
            this.Hide();

        }
        #endregion

        #region プロパティ

        public cRange Range
        {
            get
            {
                var returnRange = new cRange();
                Point LeftTop , BottomRight;
                LeftTop = new Point(this.Location.X , this.Location.Y);
                // Example: Location (10, 20) and Size 300×200 give LeftTop (10, 20) and
                // BottomRight (310, 220).
                BottomRight = new Point(this.Location.X + this.Size.Width , this.Location.Y + this.Size.Height);

                returnRange.SetRange(LeftTop , BottomRight);

                return returnRange;
            }

            set
            {
                this._Range = value;
                this.Location = this._Range.LeftTop;
                this.Size = new Size(this._Range.Width , this._Range.Height);

            }
        }

        #endregion

        #region IDisposable support


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // cFormCaptchaRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(200, 200);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "cFormCaptchaRange";
            this.Opacity = 0.5D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "cFormCaptchaRange";
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region 

        private System.ComponentModel.IContainer components;
        #endregion


    }
}
