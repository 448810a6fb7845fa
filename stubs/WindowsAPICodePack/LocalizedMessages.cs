// スタブ: Windows API Code Pack の LocalizedMessages の代わり。
// src/Microsoft の 2 ファイルが使う文言だけを持つ。
namespace Microsoft.WindowsAPICodePack.Resources
{
    internal static class LocalizedMessages
    {
        /// <summary>
        /// {0} コールバック、{1} 状態、{2} 間隔（ミリ秒）
        /// </summary>
        internal const string RecoverySettingsFormatString = "復旧処理: {0} / 渡す状態: {1} / 確認の間隔: {2} ミリ秒";
        internal const string DialogControlNameCannotBeEmpty = "コントロールの名前を空にはできません。";
        internal const string DialogControlsCannotBeRenamed = "一度付けたコントロールの名前は変えられません。";
    }
}
