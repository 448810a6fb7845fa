/*
 * Shared constants, time-to-text helpers, file and folder dialogs, and the window icon used across
 * the app. The save dialog helper returns the chosen path, or an empty string on cancel, and
 * disposes the dialog on both paths. The folder picker is built by one method and shown by
 * another, which returns an empty string whenever nothing is chosen. The static icon and
 * temp-folder fields are computed when the class is first used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Source.SystemParameters
{
    public static class cParameter
    {
        //キャッシュファイル名
        public const string CashFileName = "kansuku.cash";

        //ログの最大数
        public const uint BackupLogMax_Try = 10;
        /// <summary>
        /// 10 * 9 = 90.
        /// </summary>
        public const uint BackupLogMax_Perfect = BackupLogMax_Try * 9;

        public const uint ShotLogMax_Try   = 6;
        /// <summary>
        /// The shot-log form uses this as its upper limit for retained entries.
        /// </summary>
        public const uint ShotLogMax_Perfect = 12;

        #region データ形式の取得

        /// <summary>
        /// 日時を文字列にて返す
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string GetText_Time(DateTime dt)
        {
            //"yyyy年MM月dd日HH時mm分ss秒"を使って時間を取得
            string strTime = dt.ToString("yyyy年MM月dd日HH時mm分ss秒");
            // Milliseconds are appended without zero padding, so 5 ms gives "...秒5ミリ秒".
            strTime += dt.Millisecond.ToString()+"ミリ秒";

            return strTime;
        }

        /// <summary>
        /// 短い書式で日時を文字列にて返す [13時48分54秒]
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string GetText_ShortTime(DateTime dt)
        {
            return dt.ToString("HH時mm分ss秒");
        }

        #endregion

        #region セーブドレクトリの選択

        //セーブドレクトリの選択
        public static string Show_SaveFileDirectry_Picture(string saveDir, string fileName, MySystem.ScreenShot.cScreenShot.eFormat format)
        {
            SaveFileDialog sfDialog = new SaveFileDialog();

            //確認メッセージを表示
            sfDialog.Title = "保存先を選択してください";

            //デフォルトのファイル名を指定する
            sfDialog.InitialDirectory = saveDir;
            // Passing an empty folder makes Conect_FilePath return only "name.ext"; the folder
            // comes from InitialDirectory.
            sfDialog.FileName = MySystem.ScreenShot.cScreenShot.Conect_FilePath("", fileName, format);

            (string strFilter, int numIndex) = MySystem.ScreenShot.cScreenShot.Get_FormatFilter(true, format);
            // The filter is built with flgLast true so it has no trailing "|", which would make
            // the filter string invalid.
            sfDialog.Filter = "すべてのファイル|*.*|" + strFilter;
            sfDialog.FilterIndex = numIndex;

            //ダイアログを　表示して保存先を選択させる
            if (DialogResult.OK != sfDialog.ShowDialog()) {
                // Returns an empty string on any result other than OK; callers treat "" as cancel.
                sfDialog.Dispose();
                return "";
            }

            //選択したドレクトリを返す
            string filePath = sfDialog.FileName;
            sfDialog.Dispose();
            return filePath;
        }

        //フォルダ選択ダイアログの作成
        public static Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog Create_OpenFileDaialog(string initialDirectory)
        {
            //ファルダ選択ダイアログの作成
            Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog ofDialog;
            try
            {
                ofDialog = new Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog();
            }
            catch (Exception e)
            {
                int code = e.HResult;
                // Returns null if construction throws; Show_OpenFileDaialog turns that null into
                // an empty result.
                return null;
            }

            //前回保存Dirを与える
            if ("" == initialDirectory) {
                // With no folder given, the dialog is asked to restore the last directory instead.
                ofDialog.RestoreDirectory = true;
            }
            else {
                ofDialog.InitialDirectory = initialDirectory;
            }

            //フォルダを選択する設定にする
            ofDialog.IsFolderPicker = true;

            //確認メッセージを表示
            ofDialog.Title = "フォルダを選択してください";

            return ofDialog;
        }
        //セーブドレクトリの選択
        public static string Show_OpenFileDaialog(string initialDirectory)
        {
            //ダイアログの作成
            string saveDir = "";

            //フォルダ選択ダイアログ
            Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog ofDialog = Create_OpenFileDaialog(initialDirectory);
            // An empty string means no folder was chosen, whether creation failed or the user
            // cancelled.
            if (null == ofDialog) { return saveDir; }

            //ダイアログを　表示して保存先を選択させる
            if (ofDialog.ShowDialog() == Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult.Ok)
            {
                saveDir = ofDialog.FileName;
            }
            ofDialog.Dispose();

            //選択したドレクトリを返す
            return saveDir;
        }

        #endregion

        /// <summary>
        /// Built from the TaskTray bitmap's icon handle the first time cParameter is used; the
        /// shot-log form assigns it as its window icon.
        /// </summary>
        public static Icon IconHandle = Icon.FromHandle(global::Main.Properties.Resources.TaskTray.GetHicon());

        /// <summary>
        /// A temp folder under the current directory, joined with the same "//" separator
        /// Conect_FilePath uses.
        /// </summary>
        public static string TmpDirectory = Environment.CurrentDirectory + "//tmp";
    }
}
