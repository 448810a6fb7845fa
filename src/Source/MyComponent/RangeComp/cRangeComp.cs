/*
 * Wraps a coordinate editor with a button that opens a capture form for picking a range. _RangeTmp
 * holds the current range: Init sets it, the capture form replaces it when ShowEx returns true,
 * and each value change in the editor refreshes it.
 */
using System;
using System.Windows.Forms;

using Source.DetaType.Range;
using Source.MyForm.FormCaptcha;

namespace Source.MyComponent.RangeComp
{
    /// <summary>
    /// cRangeComp クラスです。
    /// </summary>
    public partial class cRangeComp : UserControl
    {
        cRange            _RangeClone ;   /// 初期値、リセット用
        cRange            _RangeTmp ;     /// 表示中、編集中、確定前

        /// <summary>
        /// Handlers given through the two public events are kept here and used on each click: the
        /// first is raised before the capture form opens, and the second is hooked to that form's
        /// FormClosed.
        /// </summary>
        EventHandler      _Add_EventClick_BtnRangeSelect ;
        FormClosedEventHandler     _Add_EventClosed_FormCaptcha ;

        public event EventHandler Add_EventClick_BtnRangeSelect
        {
            add    { this._Add_EventClick_BtnRangeSelect += value ; }
            remove { this._Add_EventClick_BtnRangeSelect -= value ; }
        }
        public event FormClosedEventHandler Add_EventClosed_FormCaptcha
        {
            add    { this._Add_EventClosed_FormCaptcha += value ; }
            remove { this._Add_EventClosed_FormCaptcha -= value ; }
        }
        public cRangeComp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="range"></param>
        public void Init(cRange range)
        {
            _RangeClone = range.Clone() ;           
            _RangeTmp   = range.Clone() ;
            _rangeupdown.Range = _RangeTmp ;
        }

        public cRange GetRange()
        {
            return _RangeTmp.Clone() ; 
        }

        private void EventClick_btnRangeSelect(object sender, EventArgs e)
        {
            if (null != _Add_EventClick_BtnRangeSelect) { _Add_EventClick_BtnRangeSelect(sender, e) ; }

            var FormCaptcha = new cFormCaptcha() ;
            if (null != _Add_EventClosed_FormCaptcha) { FormCaptcha.FormClosed += _Add_EventClosed_FormCaptcha; }

            if ( FormCaptcha.ShowEx(_RangeTmp))
            {
                _RangeTmp = FormCaptcha.ReturnRange;
                // The editor's Range setter loads its boxes with change handling suppressed, so
                // _RangeTmp is assigned here rather than through EventValueChanged_After.
                _rangeupdown.Range = _RangeTmp;
            }

            /// ただ単に画面が消えるだけ
            FormCaptcha.Close() ;
            FormCaptcha.Dispose() ;
        }

        private void EventValueChanged_After(object sender, EventArgs e)
        {
            // The getter returns a copy, so _RangeTmp stays separate from the editor's own range.
            _RangeTmp = _rangeupdown.Range;
        }
    }

}
