/*
 * Edits a rectangle as four numeric boxes, top-left X1/Y1 and bottom-right X2/Y2, backed by a
 * private cRange. Setting Range copies the value and loads the boxes with change handling
 * suppressed. A user change copies the boxes back into the range and re-tightens each box's
 * limits, so that X1 stays below X2 and Y1 below Y2 within the GetMixSize bounds. It then raises
 * EventValueChanged_After. Range hands out copies in both directions.
 */
using System;
using System.Windows.Forms;

using Source.DetaType.Range;
using Source.SystemParameters;
using Source.MyForm.FormCaptcha;

namespace Source.MyComponent.RangeUpDown
{
    /// <summary>
    /// cRangeUpDown クラスです。
    /// </summary>
    public partial class cRangeUpDown : UserControl
    {
        /// <summary>
        /// When true, EventValueChanged returns at once. SetValue_FromRange sets it so that its own
        /// writes to the boxes are not taken as user edits.
        /// </summary>
        bool          _FlgEnable_EventValueChanged ;
        EventHandler  _EventValueChanged_After ;

        public event EventHandler EventValueChanged_After
        {
            add    { this._EventValueChanged_After += value ; }
            remove { this._EventValueChanged_After -= value ; }
        }

        cRange _Range = new cRange();
        public cRange Range
        {
            // Both get and set clone, so callers never share the object this control edits.
            get { return _Range.Clone() ; }
            set
            {
                _Range = value.Clone();
                SetValue_FromRange();
            }
        }

        public cRangeUpDown()
        {
            InitializeComponent();
        }

        private void EventValueChanged(object sender, EventArgs e)
        {
            if (_FlgEnable_EventValueChanged ) { return ; }

            SetRange_FromValue() ;
            SetValueRange_FromValue() ;
            if (null != _EventValueChanged_After) { _EventValueChanged_After(sender, e) ; }
        }

        /// <summary>
        /// 値を、Rangeに格納します。
        /// </summary>
        private void SetRange_FromValue()
        {
            _Range.Left    = (int)_nudX1.Value;
            _Range.Right   = (int)_nudX2.Value;
            _Range.Top     = (int)_nudY1.Value;
            _Range.Buttom  = (int)_nudY2.Value;
        }

        /// <summary>
        /// Rangeから、値を読み込みます。
        /// </summary>
        private void SetValue_FromRange()
        {
            _FlgEnable_EventValueChanged = true ;

            // The limits are opened fully first because NumericUpDown rejects a Value outside
            // Minimum..Maximum, and the previous range's limits could exclude the new values.
            _nudX1.Minimum = Decimal.MinValue;
            _nudX1.Maximum = Decimal.MaxValue;
            _nudY1.Minimum = Decimal.MinValue;
            _nudY1.Maximum = Decimal.MaxValue;

            _nudX2.Minimum = Decimal.MinValue;
            _nudX2.Maximum = Decimal.MaxValue;
            _nudY2.Minimum = Decimal.MinValue;
            _nudY2.Maximum = Decimal.MaxValue;

            _nudX1.Value   = _Range.Left;
            _nudY1.Value   = _Range.Top;
                           
            _nudX2.Value   = _Range.Right;
            _nudY2.Value   = _Range.Buttom;

            SetValueRange_FromValue() ;

            _FlgEnable_EventValueChanged = false ;
        }

        /// <summary>
        /// 設定可能な値の範囲を定義し直す。
        /// </summary>
        private void SetValueRange_FromValue()
        {
            // X1 runs from the mix Left to X2-1, and X2 from X1+1 to the mix Right. Example: Left
            // 0, Right 1920, X1 100, X2 500 gives X1 0..499 and X2 101..1920. Y follows the same
            // rule with Top and Buttom.
            var XYMixSize = cScreen.GetMixSize();
            decimal Tmp;

            Tmp  = 0 ;

            _nudX1.Minimum = XYMixSize.Left;
            Tmp  = _nudX2.Value - 1 ;
            // If X2 sits at the left bound, X2-1 falls below the minimum, so the maximum is held
            // at the minimum: Left 0 and X2 0 give X1 the range 0..0.
            if (_nudX1.Minimum > Tmp ) { Tmp = _nudX1.Minimum ; }
            _nudX1.Maximum = Tmp ; 

            _nudY1.Minimum = XYMixSize.Top;
            Tmp  = _nudY2.Value - 1 ;
            if (_nudY1.Minimum > Tmp ) { Tmp = _nudY1.Minimum ; }
            _nudY1.Maximum = Tmp;

            Tmp  = _nudX1.Value + 1 ;
            // In the same way, X1 at the right bound holds X2's minimum at Right: Right 1920 and
            // X1 1920 give X2 the range 1920..1920.
            if ( XYMixSize.Right < Tmp) { Tmp = XYMixSize.Right ; }
            _nudX2.Minimum = Tmp ;
            _nudX2.Maximum = XYMixSize.Right;

            Tmp  = _nudY1.Value + 1 ;
            if (XYMixSize.Buttom < Tmp) { Tmp = XYMixSize.Buttom; }
            _nudY2.Minimum = Tmp;
            _nudY2.Maximum = XYMixSize.Buttom;
        }
    }
}
