// スタブ: Windows API Code Pack の IDialogControlHost の代わり。
// src/Microsoft の DialogControl が呼ぶ 2 つのメンバーだけを持つ。
namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// DialogControl を載せるダイアログ
    /// </summary>
    public interface IDialogControlHost
    {
        /// <summary>
        /// プロパティの変更を許すかどうか
        /// </summary>
        bool IsControlPropertyChangeAllowed(string propertyName, DialogControl control);

        /// <summary>
        /// プロパティの変更をダイアログに反映する
        /// </summary>
        void ApplyControlPropertyChange(string propertyName, DialogControl control);
    }
}
