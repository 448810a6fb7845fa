/*
 * Edits only the registered presets through a cPresetRegist editor, and hides the dialog during
 * range selection through the base handlers. Init must be called before ShowDaialogEx, because on
 * OK Apply writes the edited set back to the cache.
 */
using Source.MyComponent.PresetRegist;
using Source.MyForm.FormPreset;
using Source.MySystem.Cash;

namespace Source.MyForm.FormPresetRegist
{
    /// <summary>
    /// 登録プリセットを選んで編集するダイアログ
    /// </summary>
    public class cFormPresetRegist : cFormPreset
    {
        private cPresetRegist _PresetRegist = new cPresetRegist();

        public cFormPresetRegist()
        {
            Text = "登録プリセット";
            _PresetRegist.Add_EventClick_BtnRangeSelect += EventClick_BtnRangeSelect;
            _PresetRegist.Add_EventClosed_FormCaptcha += EventClosed_FormCaptcha;
            SetEditor(_PresetRegist);
        }

        public void Init(cCash cash)
        {
            _Cash = cash;
            _PresetRegist.Init(_Cash.RegistPreset);
        }

        protected override void Apply()
        {
            _Cash.RegistPreset = _PresetRegist.GetRegistPreset();
        }
    }
}
