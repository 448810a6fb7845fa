/*
 * Pairs a thumbnail log with a larger preview of the selected entry and lets that preview be
 * dragged out as a file. Selecting a log item copies that entry into previewLogDeta. This control
 * owns that copy and disposes it when it is replaced or when the control is disposed. Just before
 * a drag starts, the preview is given a png path in the temporary directory, named from the
 * entry's realName. StockMax and the public events pass straight through to the child controls.
 */
using System;
using System.Windows.Forms;

using Source.MyComponent.PictureLog;
using Source.MyComponent.PicturePreview;
using Source.DetaType.DirectoryEx;
using Source.MySystem.ScreenShot;

namespace Source.MyComponent.PictureLogPreview
{
    public partial class cPictureLogPreview : UserControl
    {
        
        /// <summary>
        /// The entry being previewed; its bitmap is also the preview's Image, so the two share one
        /// Bitmap object.
        /// </summary>
        cPictureLog.cLogDeta previewLogDeta;

        #region Property
        /// <summary>
        /// ストック枠
        /// </summary>
        public uint StockMax
        {
            get
            {
                return _picturelog.StockMax;
            }
            set
            {
                // Setting it clears all stored log entries, but the entry currently previewed is
                // kept.
                _picturelog.StockMax = value;
            }
        }

        /// <summary>
        /// コンテキストメニューの設定
        /// </summary>
        public ContextMenuStrip Preview_CotextMenuStrip
        {
            get
            {
                return _PicturePreview.ContextMenuStrip;
            }
            set
            {
                _PicturePreview.ContextMenuStrip = value;
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// プレビューのダブルクリックをしたとき
        /// </summary>
        public event System.EventHandler EventDoubleClick_Preview
        {
            add
            {
                _PicturePreview.DoubleClick += value;
            }
            remove
            {
                _PicturePreview.DoubleClick -= value;
            }
        }
        #endregion

        public cPictureLogPreview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// データを追加する
        /// </summary>
        /// <param name="logDeta"></param>
        public void AddLogDeta(cPictureLog.cLogDeta logDeta)
        {
            _picturelog.AddLogDeta(logDeta);
        }

        /// <summary>
        /// 選択しているデータを返す (クリーンとなる)
        /// </summary>
        /// <returns></returns>
        public cPictureLog.cLogDeta GetSelectLogDeta()
        {
            // Returns a fresh copy that the caller must dispose; it is not the object being
            // previewed.
            return _picturelog.GetSelectLogDeta();
        }

        /// <summary>
        /// プレビューしているデータを渡す
        /// </summary>
        /// <returns></returns>
        public cPictureLog.cLogDeta GetPreviewLogDeta()
        {
            if(previewLogDeta == null)
            {
                return null;
            }

            // A clone is returned so the caller can dispose it without disposing the bitmap on
            // screen.
            return previewLogDeta.Clone();
        }

        #region Event
        /// <summary>
        /// ログの選択したときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventSelectedIndexChanged_PictureLog(object sender, EventArgs e)
        {
            // ログのデータを参照
            var logDeta = _picturelog.GetSelectLogDeta();
            // Deselecting also raises SelectedIndexChanged; that yields null here, so the last
            // preview stays on screen.
            if(logDeta == null)
            {
                return;
            }

            // もともとのデータを消す
            if(previewLogDeta != null)
            {
                // The old copy's bitmap is the image the preview is still showing, and it is
                // released before the new one is assigned.
                previewLogDeta.Dispose();
            }
            // リストのデータを反映
            previewLogDeta = logDeta;
            // プレビュー表示
            _PicturePreview._ImageSafe = previewLogDeta.bitmap;
        }

        /// <summary>
        /// ドラッグアンドドロップの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Event_DandDBefore(object sender, MouseEventArgs e)
        {
            // Nothing previewed yet, so the drag path is left unchanged.
            if(previewLogDeta == null)
            {
                return;
            }

            // データをドラッグアンドドロップ可能なように隠しフォルダ内の出力先を決める。
            var dir = Source.SystemParameters.cParameter.TmpDirectory;
            // The temporary folder is passed to cDirectoryEx.CreateHiddenFolder before a file path
            // inside it is handed to the preview.
            cDirectoryEx.CreateHiddenFolder(Source.SystemParameters.cParameter.TmpDirectory);
            var name = previewLogDeta.realName;
            // The extension is always png, whatever format the entry was captured in.
            var path = cScreenShot.Conect_FilePath(dir, name, cScreenShot.eFormat.png);
            // 出力先を設定
            _PicturePreview._FileNameDandD = path;
            
        }
        #endregion
    }
}
