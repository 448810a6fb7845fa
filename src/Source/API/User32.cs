using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Source.API
{
    /// <summary>
    /// user32.dll の呼び出し
    /// </summary>
    public static class User32
    {
        //キーが押されているか（押下中なら最上位ビットが立つ）
        [DllImport("user32.dll")]
        public static extern short GetAsyncKeyState(Keys vKey);
    }
}
