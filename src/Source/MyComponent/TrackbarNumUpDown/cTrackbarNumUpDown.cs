/*
 * Keeps a track bar, a numeric box and an integer value in step, and raises _Event_Changed when
 * the user changes either control. _FlgEnabled_EventChanged stops loops: each path clears it
 * before writing to the other control, so that control's handler returns at once, and sets it
 * again afterwards. Setting _ValueNow from code clamps it into the range and updates both controls
 * without raising _Event_Changed. A mouse down maps the click to a value, then follows the scroll
 * path. With a 10-pixel margin on each side, a click at X = 99 on a 178-pixel bar with maximum 255
 * gives (99 − 10) / 158 × 255 ≈ 143.
 */
using System;
using System.Windows.Forms;

namespace Source.MyComponent.TrackbarNumUpDown
{
    public partial class cTrackbarNumUpDown : UserControl
    {
        #region ユーザー定義イベント
        /// <summary>
        /// 値を変えた時に発生するイベント
        /// </summary>
        public event EventHandler _Event_Changed
        {
            add => this.__Event_Changed += value;
            remove => this.__Event_Changed -= value;
        } private EventHandler __Event_Changed = null;
        #endregion

        #region プロパティ（外部イベント）
        /// <summary>
        /// 最小値
        /// </summary>
        public int _ValueMin
        {
            get => __ValueMin;
            set
            {
                // Rejected when not below the current maximum or when negative, and the old
                // minimum then stays.
                if (this._ValueMax <= value) return;
                if (value < 0) return;

                __ValueMin = value;
                // トラックバーと数値ボックスの範囲にも反映する
                _trackBar.Minimum = value;
                _numericUpDown.Minimum = value;
            }
        } int __ValueMin = 0;

        /// <summary>
        /// 最大値
        /// </summary>
        public int _ValueMax
        {
            get => __ValueMax;
            set
            {
                if (this._ValueMin >= value) return;

                __ValueMax = value;
                // トラックバーと数値ボックスの範囲にも反映する
                _trackBar.Maximum = value;
                _numericUpDown.Maximum = value;
            }
        } int __ValueMax = int.MaxValue;

        /// <summary>
        /// 現在の値を取得する
        /// </summary>
        public int _ValueNow
        {
            get => __ValueNow;
            set
            {
                if (value < this._ValueMin) value = this._ValueMin;
                else if (this._ValueMax < value) value = this._ValueMax;

                // When the flag is false, the call comes from a handler below that has already set
                // the controls, so only the stored value changes.
                __ValueNow = value;

                // トラックバーと数値ボックスにも反映する（コントロールからの反映中は、そのまま戻る）
                if (!_FlgEnabled_EventChanged) return;
                _FlgEnabled_EventChanged = false;
                _trackBar.Value = value;
                // The numeric box raises ValueChanged here, but its handler returns at once
                // because the flag is false.
                _numericUpDown.Value = value;
                _FlgEnabled_EventChanged = true;
            }
        } int __ValueNow = 0;
        #endregion

        #region プロパティ
        bool _FlgEnabled_EventChanged = true;
        #endregion


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public cTrackbarNumUpDown()
        {
            InitializeComponent();
        }

        /// <summary>
        /// TrackBarのScrollイベント
        /// </summary>
        private void Event_Scroll_trackBar(object sender, EventArgs e)
        {
            // イベント処理中なら、直接戻る
            {
                if (!_FlgEnabled_EventChanged) return;

                _FlgEnabled_EventChanged = false;
            }

            // numericUpDown に値を反映する
            _numericUpDown.Value = _trackBar.Value;
            // Runs while the flag is still false, so the _ValueNow setter only stores and clamps
            // the value.
            _ValueNow = _trackBar.Value;

            _FlgEnabled_EventChanged = true;
            // EventChanged イベントがあれば
            if (this.__Event_Changed != null)
            {
                // Raised with null sender and args, only after the flag is restored.
                this.__Event_Changed(null, null);
            }
        }

        /// <summary>
        /// NumericUpdownのValueChangedイベント
        /// </summary>
        private void Event_ValueChanged_numericUpDown(object sender, EventArgs e)
        {
            // イベント処理中なら、直接戻る
            {
                if (!_FlgEnabled_EventChanged) return;

                _FlgEnabled_EventChanged = false;
            }

            // trackbar に値を反映する
            _trackBar.Value = (int)_numericUpDown.Value;
            // Same as the scroll path: a track bar Scroll event is not raised by setting Value
            // from code, and the _ValueNow setter only stores the value.
            _ValueNow = (int)_numericUpDown.Value;

            _FlgEnabled_EventChanged = true;
            // EventChanged イベントがあれば
            if (this.__Event_Changed != null)
            {
                this.__Event_Changed(null, null);
            }
        }

        /// <summary>
        /// トラックバー　マウスダウンイベント ... クリックを検知したら、トラックバーを移動させる処理
        /// </summary>
        private void Event_MouseDown_trackBar(object sender, MouseEventArgs e)
        {
            //　イベント処理中の場合は、イベントから抜ける。
            if (!_FlgEnabled_EventChanged) return;

            // クリックした位置から、値を取得する
            //      位置の取得は、左右に 10 ずつマージンを取っている。
            int value = (int)(((e.X - 10f) / (this._trackBar.Width - 20f)) * this._trackBar.Maximum);

            // 上限、下限制御処理
            if (value < this._trackBar.Minimum) value = this._trackBar.Minimum;
            else if (this._trackBar.Maximum < value) value = this._trackBar.Maximum;

            // トラックバーに値を設定する
            this._trackBar.Value = value;

            // 値変更イベントを呼び出す
            Event_Scroll_trackBar(null, null);
        }
    }
}
