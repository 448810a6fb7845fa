/*
 * Keyboard input is tracked lazily: a key gets its own cKeyStatus the first time Judge_Input asks
 * about it, and Update then refreshes every tracked key on each pass. A key's state only starts
 * advancing after its first query.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Source.MySystem.KeyStatus;

namespace Source.MyComponent.SystemInput
{
    /// <summary>
    /// キー入力の監視 問い合わせのあったキーごとに cKeyStatus を持つ
    /// </summary>
    internal class cSystemInput : Component
    {
        #region フィールド実態
        private Dictionary<Keys, cKeyStatus> _DicKeyStatus = new Dictionary<Keys, cKeyStatus>();
        #endregion フィールド実態

        #region メソッド
        //毎ループ呼び出して、すべてのキー情報を更新する
        public void Update()
        {
            foreach (cKeyStatus status in _DicKeyStatus.Values)
            {
                status.Update();
            }
        }

        //指定したキーの入力を返す 初めてのキーはここで監視を始める
        public bool Judge_Input(Keys key, cKeyStatus.eInputType inputType)
        {
            // The key is added before it is read, so the first query never throws on a missing
            // entry. That new status has had no Update pass yet.
            if (!_DicKeyStatus.ContainsKey(key))
            {
                _DicKeyStatus.Add(key, new cKeyStatus(key));
            }

            return _DicKeyStatus[key].Judge_Input(inputType);
        }
        #endregion メソッド
    }
}
