/*
 * Polls one key through GetAsyncKeyState and derives pressed, just-pressed and just-released
 * states from the current and previous sample. Update must be called once per loop. Each
 * Judge_Input result reflects only the difference between the last two calls.
 */
using System.Windows.Forms;
using Source.API;

namespace Source.MySystem.KeyStatus
{
    internal class cKeyStatus
    {
        private Keys key;      //キーコンフィグを読み込ませる

        private short prev;
        private short press;
        private short trigger;
        private short release;

        //キー情報の初期化
        public cKeyStatus(Keys key)
        {
            this.key = key;
            Update();
        }

        //毎ループ呼び出して情報を更新する
        public void Update()
        {
            //入力情報の更新
            prev = press;
            // Only the high bit, which is set while the key is down, is kept. Cast to short,
            // 0x8000 becomes -32768, which is still nonzero.
            press = (short)(User32.GetAsyncKeyState(key) & 0x8000);

            //トリガー情報
            trigger = (short)((press ^ prev) & press);

            //リリース情報
            release = (short)((press ^ prev) & prev);
        }

        //指定した入力種類に対するキー入力を返す
        public bool Judge_Input(eInputType inputType)
        {
            switch(inputType)
            {
                case eInputType.Press:   return (0 != press);
                case eInputType.Trigger: return (0 != trigger); 
                case eInputType.Release: return (0 != release);
            }

            // Any value outside the three enum members counts as not pressed.
            return false;
        }

        //キーの入力の種類
        public enum eInputType : int
        {
            Press,   //押下中
            Trigger, //押された瞬間
            Release, //離した瞬間
        }
    }
}
