/*
 * A panel that flips its Checked state on each click, paints itself with SelectedColor or
 * DefaultColor to match, and raises Event_CheckedChanged with itself as sender after every Checked
 * assignment.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Source.MyComponent.SelectedPanelItem
{
    public partial class cSelectedPanelItem : UserControl
    {
        #region プロパティ（外部アクセスを許すもの)
        /// <summary>
        /// 選択状態かどうか
        /// </summary>
        public bool Checked
        {
            get => _Checked;
            set
            {
                _Checked = value;

                // 色を設定する。
                SetBackColor();

                // イベントを呼び出す
                if (_Event_CheckedChanged != null)
                {
                    // Raised on every assignment, even when the value does not change; the args
                    // are null, and the handler in cSelectedPanel relies on sender being this
                    // item.
                    _Event_CheckedChanged(this, null);
                }
            }
        } private bool _Checked = false;


        /// <summary>
        /// 初期色
        /// </summary>
        public Color DefaultColor { get; set; }

        /// <summary>
        /// 選択色
        /// </summary>
        public Color SelectedColor { get; set; }

        /// <summary>
        /// チェック状態の変化イベント 
        /// </summary>
        public event EventHandler Event_CheckedChanged
        {
            add => this._Event_CheckedChanged += value;
            remove => this._Event_CheckedChanged -= value;
        } private EventHandler _Event_CheckedChanged = null;
        #endregion

        /// <summary>
        /// コンストラクタ　
        /// </summary>
        public cSelectedPanelItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 自身の色を設定する。
        /// </summary>
        private void SetBackColor()
        {
            // The color properties only take effect here, so changing DefaultColor or
            // SelectedColor does not repaint until Checked is set again.
            if (this.Checked)
            {
                this.BackColor = this.SelectedColor;
            }
            else
            {
                this.BackColor = this.DefaultColor;
            }
        }

        /// <summary>
        /// クリックイベント ・　押したらチェック状態を切り替える処理
        /// </summary>
        private void Event_Click_My(object sender, EventArgs e)
        {
            this.Checked = !this.Checked;
        }

    }
}
