/*
 * Edits every slot of a preset registry: a combo box picks the slot and an embedded preset editor
 * shows it. Init keeps one copy of the registry for ResetPreset and a second, working copy that
 * all edits go to. Switching slots or renaming applies the editor before the list or the editor is
 * reloaded. GetRegistPreset hands out a copy of the working registry.
 */
using System;
using System.Windows.Forms;

using Source.MyComponent.RangeComp;
using Source.MyForm.FormCaptcha;
using Source.MySystem.Preset;
using Source.MySystem.Cash;

namespace Source.MyComponent.PresetRegist
{
    /// <summary>
    /// cPresetRegist クラスです。
    /// </summary>
    public partial class cPresetRegist : UserControl
    {
        cCash.cRegistPreset _RegistPresetClone;
        cCash.cRegistPreset _RegistPresetTmp;
        
        /// <summary>
        /// While true, SelectedIndexChanged is ignored. UpdateCombboxList sets it because clearing
        /// and refilling the items raises that event.
        /// </summary>
        bool _FlgInvalid_IndexChanged;

        public event EventHandler Add_EventClick_BtnRangeSelect
        {
            add    { _presetcompRegist.Add_EventClick_BtnRangeSelect += value; }
            remove { _presetcompRegist.Add_EventClick_BtnRangeSelect -= value; }
        }
        public event FormClosedEventHandler Add_EventClosed_FormCaptcha
        {
            add    { _presetcompRegist.Add_EventClosed_FormCaptcha += value; }
            remove { _presetcompRegist.Add_EventClosed_FormCaptcha -= value; }
        }

        public cPresetRegist()
        {
            InitializeComponent();
        }

        public void Init(cCash.cRegistPreset registPreset)
        {
            _RegistPresetClone = registPreset.Clone();
            _RegistPresetTmp = registPreset.Clone();

            UpdateCombboxList();
            _cbSelectRegist.SelectedIndex = 0;
            SetPresetComp();
            _presetcompRegist.Add_EventTextChanged_Name += EventNameChanged_tbText;
        }

        public cCash.cRegistPreset GetRegistPreset()
        {
            // Apply runs before the copy is taken, so what the editor has applied is included.
            _presetcompRegist.Apply();
            return _RegistPresetTmp.Clone();
        }

        public void ResetPreset()
        {
            // The working copy is replaced, and the list and the editor are reloaded from it.
            _RegistPresetTmp = _RegistPresetClone.Clone();
            // The selection index is kept, so the editor reloads the same slot from the restored
            // copy.
            UpdateCombboxList();
            SetPresetComp();
        }

        /// <summary>
        /// 現在選択中のプリセットを、ユーザコンポに読み込む。
        /// </summary>
        private void SetPresetComp()
        {
            cPreset Preset = _RegistPresetTmp[(cCash.ePresetID)_cbSelectRegist.SelectedIndex];
            _presetcompRegist.Init(Preset);
        }

        /// <summary>
        /// プリセット選択肢の読み込み
        /// 登録プリセットの名前を上から格納する。
        /// </summary>
        private void UpdateCombboxList()
        {
            _FlgInvalid_IndexChanged = true;

            int Tmp = _cbSelectRegist.SelectedIndex;

            _cbSelectRegist.Items.Clear();
            foreach (var Name in _RegistPresetTmp.GetNameList()) { _cbSelectRegist.Items.Add(Name); }
            _cbSelectRegist.SelectedIndex = Tmp;

            _FlgInvalid_IndexChanged = false;
        }

        private void EventSelectedIndexChanged_cbSelectRegist(object sender, EventArgs e)
        {
            /// 変更前の情報をユーザーコンポから読み込み
            if (_FlgInvalid_IndexChanged ) { return ; }
            // Apply goes first, while the editor still holds the slot that was selected before the
            // change; then the newly chosen slot is loaded.
            _presetcompRegist.Apply();
            SetPresetComp();
        }

        private void EventNameChanged_tbText(object sender, EventArgs e)
        {
            _presetcompRegist.Apply();
            // Rebuilding the list shows the new name. The flag keeps the rebuild from reloading
            // the editor while the name is being typed.
            UpdateCombboxList();
        }
    }
}
