/*
 * Shows one preset in an embedded preset editor and lets the user register it into, or load it
 * from, a slot of a preset registry. Init takes private copies of the preset and the registry,
 * loads the editor and fills both slot combo boxes from the registry's names. The two buttons then
 * move presets between the editor and the chosen slot.
 */
using System;
using System.Windows.Forms;

using Source.MyComponent.RangeComp;
using Source.MyForm.FormCaptcha;
using Source.MySystem.Preset;
using Source.MySystem.Cash;

namespace Source.MyComponent.PresetNow
{
    /// <summary>
    /// cPresetNow クラスです。
    /// </summary>
    public partial class cPresetNow : UserControl
    {
        cPreset _PresetTarget;
        cPreset _PresetClone;
        cCash.cRegistPreset _RegistPreset ;
        cCash.cRegistPreset _RegistPresetClone ;

        public event EventHandler Add_EventClick_BtnRangeSelect
        {
            add    { _presetcomp.Add_EventClick_BtnRangeSelect += value ; }
            remove { _presetcomp.Add_EventClick_BtnRangeSelect -= value ; }
        }
        public event FormClosedEventHandler Add_EventClosed_FormCaptcha
        {
            add    { _presetcomp.Add_EventClosed_FormCaptcha += value ; }
            remove { _presetcomp.Add_EventClosed_FormCaptcha -= value ; }
        }

        public cPresetNow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// プリセットをセット
        /// </summary>
        /// <param name="presetTarget">表示するプリセット情報をセットする。</param>
        public void Init(cPreset presetTarget, cCash.cRegistPreset registPreset )
        {
            _PresetTarget = presetTarget.Clone() ;
            _PresetClone = presetTarget.Clone() ;
            _RegistPreset = registPreset.Clone() ;
            _RegistPresetClone = registPreset.Clone();
            _presetcomp.Init(_PresetTarget) ;

            UpdateCombbox_RegistNameList(_cbEntryPreset ) ;
            UpdateCombbox_RegistNameList(_cbCallPreset  ) ;
        }

        /// <summary>
        /// 確定
        /// </summary>
        public cPreset GetPreset()
        {
            // Reads from the editor, not from _PresetTarget, so the result is whatever the editor
            // currently holds.
            return _presetcomp.GetPreset() ;
        }
        public cCash.cRegistPreset GetRegistPreset()
        {
            // A copy is returned so the caller cannot change the registry this control keeps
            // using.
            return _RegistPreset.Clone();
        }

        private void UpdateCombbox_RegistNameList(ComboBox comboBox)
        {
            // The selection is put back by position after the refill; on the first fill it is -1,
            // which leaves nothing selected.
            int Tmp = comboBox.SelectedIndex;

            comboBox.Items.Clear();
            foreach (var Name in _RegistPreset.GetNameList()) { comboBox.Items.Add(Name); }
            comboBox.SelectedIndex = Tmp ;
        }


        private void EventClick_btnEntryPreset(object sender, EventArgs e)
        {
            if (-1 == _cbEntryPreset.SelectedIndex) { return; }

            int Tmp = _cbEntryPreset.SelectedIndex ;

            // The combo index is cast straight to ePresetID, so the order of the name list must
            // match the ID order. Both lists are then rebuilt so they show the slot's name after
            // the store.
            _RegistPreset[(cCash.ePresetID)Tmp] = _presetcomp.GetPreset();/// 登録
            UpdateCombbox_RegistNameList(_cbEntryPreset);   /// 表示更新
            UpdateCombbox_RegistNameList(_cbCallPreset);               /// 表示更新
        }
        private void EventClick_btnCallPreset(object sender, EventArgs e)
        {
            if (-1 == _cbCallPreset.SelectedIndex) { return; }

            int Tmp = _cbCallPreset.SelectedIndex ;

            _PresetTarget = _RegistPreset[(cCash.ePresetID)Tmp].Clone(); /// 呼び出し
            _presetcomp.Init(_PresetTarget);                      /// 表示更新
            UpdateCombbox_RegistNameList(_cbCallPreset);
            UpdateCombbox_RegistNameList(_cbEntryPreset);
            // Clearing the call selection means a second click does nothing until a slot is picked
            // again.
            _cbCallPreset.SelectedIndex = -1 ;
        }
    }
}
