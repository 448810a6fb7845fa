/*
 * A PictureBox that owns the image it shows and can drag that image out as a file. A left-button
 * press raises _EventDandDBefor so the owner can set _FileNameDandD. The control then saves the
 * image to that path and starts a copy drag offering both the file and a bitmap. It deletes the
 * file once the drag ends.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Source.MyComponent.PicturePreview
{
    /// <summary>
    /// 画像をプレビューするだけのやつ
    /// </summary>
    public class cPicturePreview : PictureBox
    {
        #region Event
        /// <summary>
        /// Backing delegate for _EventDandDBefor, kept as a field so Event_MouseDown can invoke it
        /// directly.
        /// </summary>
        private MouseEventHandler __EventDandDBefor = null;

        /// <summary>
        /// プレビュー部分でドラッグアンドドロップを動かそうとして反応をしたとき
        /// </summary>
        public event MouseEventHandler _EventDandDBefor
        {
            add
            {
                __EventDandDBefor += value;
            }
            remove
            {
                __EventDandDBefor -= value;
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// プレビュー画像を直接指定できるやつ 古い画像があったら破棄する
        /// </summary>
        public Image _ImageSafe
        {
            get
            {
                return Image;
            }
            set
            {
                // Assigning disposes the image currently shown, so the new image becomes owned
                // here and the previous one is unusable afterwards for whoever supplied it.
                DisposeImage();
                Image = value;
            }
        }

        /// <summary>
        /// ドラッグアンドドロップするときのファイルの名前
        /// 出力するのかは使うの側が出力するかどうかを決める。
        /// </summary>
        public string _FileNameDandD { get; set; } = "";

        /// <summary>
        /// ドラッグアンドドロップなどのイベントを使うかどうか
        /// </summary>
        public bool _FlgUseEvent_DandD { get; set; } = true;
        #endregion

        public cPicturePreview()
        {
            MouseDown += Event_MouseDown;
        }

        public void DisposeImage()
        {
            if(Image != null)
            {
                Image.Dispose();
            }
        }

        #region Event
        /// <summary>
        /// プレビュー部分でドラッグアンドドロップを動かそうとして反応をしたときに、画像の出力を行っているだけ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Event_MouseDown(object sender, MouseEventArgs e)
        {
            // マウスが左でないなら終わり
            if(MouseButtons.Left != e.Button)
            {
                return;
            }
            // イベントを使わないなら終わり
            if(!_FlgUseEvent_DandD)
            {
                return;
            }
            // 画像がないなら終わり
            if(Image == null)
            {
                return;
            }

            // 前のデータを出力する
            if (__EventDandDBefor != null)
            {
                // Subscribers run before the path check below, so they can set _FileNameDandD for
                // this press.
                __EventDandDBefor(sender, e);
            }

            // An empty path means no drag and nothing is saved.
            if ("" == _FileNameDandD)
            {
                return;
            }
            
            // ファイルを出力
            try
            {
                Image.Save(_FileNameDandD);
            }
            catch(Exception ec)
            {
                // 出力できなかったら、ドラッグアンドドロップは始めない
                var n = ec.HResult;
                // A failed save ends the press here, before any drag starts.
                return;
            }
            // 画像を取得
            Image tmpImage = Image.FromFile(_FileNameDandD);
            
            // ドラッグアンドドロップを起動
            var d = new DataObject(DataFormats.FileDrop, new string[] { _FileNameDandD });
            // Both formats are offered, so a drop target can take either the file path or the
            // bitmap.
            d.SetData(DataFormats.Bitmap, tmpImage);
            // DoDragDrop returns only after the drop completes or is cancelled, so the cleanup
            // below runs once the drag has finished.
            DoDragDrop(d, DragDropEffects.Copy);

            // Image.FromFile keeps the file locked until the image is disposed, so it is disposed
            // before the file is deleted.
            tmpImage.Dispose();

            // ファイル削除
            File.Delete(_FileNameDandD);
        }
        #endregion

    }
}
