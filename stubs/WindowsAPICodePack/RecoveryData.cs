// スタブ: Windows API Code Pack の RecoveryData の代わり。
// src/Microsoft の RecoverySettings が読むコールバックと状態を持つだけ。
using System;

namespace Microsoft.WindowsAPICodePack.ApplicationServices
{
    /// <summary>
    /// 復旧時に呼ぶコールバックと、それに渡す状態
    /// </summary>
    public class RecoveryData
    {
        public RecoveryData(Delegate callback, object state)
        {
            Callback = callback;
            State = state;
        }

        public Delegate Callback { get; set; }
        public object State { get; set; }
    }
}
