// スタブ: Windows API Code Pack の CommonOpenFileDialog の代わり。
// Windows のシェルがないため、Windows Forms の FolderBrowserDialog にフォルダ選択を任せる。
// cParameter.Create_OpenFileDaialog / Show_OpenFileDaialog が使うメンバーだけを持つ。
using System;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// ダイアログの結果
    /// </summary>
    public enum CommonFileDialogResult
    {
        None,
        Ok,
        Cancel,
    }

    /// <summary>
    /// フォルダ選択ダイアログ（FolderBrowserDialog に渡すだけ）
    /// </summary>
    public class CommonOpenFileDialog : IDisposable
    {
        private FolderBrowserDialog _Dialog = new FolderBrowserDialog();

        public bool RestoreDirectory { get; set; }
        public bool IsFolderPicker { get; set; }
        public string InitialDirectory { get; set; } = "";
        public string Title { get; set; } = "";

        /// <summary>
        /// 選ばれたフォルダ
        /// </summary>
        public string FileName { get; private set; } = "";

        public CommonFileDialogResult ShowDialog()
        {
            _Dialog.Description = Title;
            _Dialog.SelectedPath = InitialDirectory;
            if (DialogResult.OK != _Dialog.ShowDialog())
            {
                return CommonFileDialogResult.Cancel;
            }

            FileName = _Dialog.SelectedPath;
            return CommonFileDialogResult.Ok;
        }

        public void Dispose()
        {
            _Dialog.Dispose();
        }
    }
}
