/*
 * Edits the current preset and the registered presets together through one cPresetNow editor, and
 * wires its range-selection events to the base dialog's hide and restore handlers. Init must run
 * before ShowDaialogEx, and on OK Apply replaces both presets in the cache.
 */
using Source.MyComponent.PresetNow;
using Source.MyForm.FormPreset;
using Source.MySystem.Cash;

namespace Source.MyForm.FormPresetNow
{
    /// <summary>
    /// 現在のプリセットを編集し、登録プリセットへの登録と呼び出しもできるダイアログ
    /// </summary>
    public class cFormPresetNow : cFormPreset
    {
        private cPresetNow _PresetNow = new cPresetNow();

        public cFormPresetNow()
        {
            Text = "現在のプリセット";
            _PresetNow.Add_EventClick_BtnRangeSelect += EventClick_BtnRangeSelect;
            _PresetNow.Add_EventClosed_FormCaptcha += EventClosed_FormCaptcha;
            SetEditor(_PresetNow);
        }

        public void Init(cCash cash)
        {
            _Cash = cash;
            _PresetNow.Init(_Cash.NowPreset, _Cash.RegistPreset);
        }

        protected override void Apply()
        {
            _Cash.NowPreset = _PresetNow.GetPreset();
            _Cash.RegistPreset = _PresetNow.GetRegistPreset();
        }
    }
}
