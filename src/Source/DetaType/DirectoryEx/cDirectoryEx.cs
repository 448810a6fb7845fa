/*
 * Creates a folder if needed and marks it hidden, reporting success as a bool instead of throwing.
 * AddHidden and RemoveHidden change only the Hidden bit of a directory's attributes and leave the
 * other bits as they were.
 */
using System;
using System.IO;

namespace Source.DetaType.DirectoryEx
{
    public static class cDirectoryEx
    {
        #region Method
        /// <summary>非表示フォルダの生成を試みます。</summary>
        /// <param name="path">試みる生成のパス</param>
        /// <returns>成功時はTRUE、失敗時はFALSE</returns>
        public static bool CreateHiddenFolder(String path)
        {
            DirectoryInfo di;
            try
            {
                // Building a DirectoryInfo can throw on a malformed path; that case returns false
                // before the file system is touched.
                di = new DirectoryInfo(path);
            }
            catch (Exception e)
            {
                int rt = e.HResult; rt=0;
                return false;
            }

            //-----パスが存在する場合-----
            if(di.Exists)
            {
                AddHidden(di);
            }
            //-----パスが存在しない場合-----
            else
            {
                try
                {
                    di.Create();

                    // Refresh reloads the cached state after Create, so AddHidden reads the
                    // attributes of the directory just made rather than state cached before it
                    // existed.
                    di.Refresh();
                    AddHidden(di);
                }
                catch (Exception e)
                {
                    // A failure in Create or in setting the attribute returns false; if Create had
                    // succeeded, the new directory stays on disk without the Hidden bit.
                    int rt = e.HResult; rt=0;
                    return false;
                }
            }

            return true;
        }

        /// <summary>ディレクトリの隠し属性を追加します。</summary>
        /// <param name="di">ディレクトリのパス</param>
        public static void AddHidden(DirectoryInfo di)
        {
            if(!((di.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden))
            {
                // OR adds Hidden while keeping every other bit, such as Directory.
                di.Attributes = di.Attributes | FileAttributes.Hidden;
            }
        }

        /// <summary>ディレクトリの隠し属性を削除します。</summary>
        /// <param name="di">ディレクトリのパス</param>
        public static void RemoveHidden(DirectoryInfo di)
        {
            if((di.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
            {
                // AND with the complement clears Hidden alone and leaves the remaining bits set.
                di.Attributes = di.Attributes & ~FileAttributes.Hidden;
            }
        }
        #endregion
    }
}
