// スタブ: Windows API Code Pack の LocalizedMessages の代わり。
// src/Microsoft の 2 ファイルが使う文言だけを持つ。
namespace Microsoft.WindowsAPICodePack.Resources
{
    internal static class LocalizedMessages
    {
        /// <summary>
        /// {0} コールバック、{1} 状態、{2} 間隔（ミリ秒）
        /// </summary>
        internal const string RecoverySettingsFormatString = "delegate: {0}, state: {1}, ping: {2}";
        internal const string DialogControlNameCannotBeEmpty = "Dialog control name cannot be empty or null.";
        internal const string DialogControlsCannotBeRenamed = "Dialog controls cannot be renamed.";
    }
}
