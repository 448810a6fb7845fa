/*
 * Lets the user capture a screen range again and again into a grid of cells, preview the combined
 * image, and save, copy or drag it out. Init must run with a cache before the other handlers,
 * because they read the current preset and the registered presets from it. Each capture, from the
 * button or from the E and W keys polled by the timer while the form is shown, follows the same
 * path: read the range, resize the cells, take a screenshot, add it to the grid, and rebuild the
 * preview. Picking a registered preset loads its range and save folder into this form's controls
 * through SetFromPreset.
 */
namespace Source.MyForm.FormMix
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using Source.DetaType.Range;
    using Source.MyComponent.PicturePreview;
    using Source.MyComponent.RangeComp;
    using Source.MyComponent.SelectDirectory;
    using Source.MyComponent.SelectMix;
    using Source.MyComponent.SystemInput;
    using Source.MySystem.Cash;
    using Source.MySystem.KeyStatus;
    using Source.MySystem.Preset;
    using Source.MySystem.ScreenShot;
    using Source.SystemParameters;

    public partial class cFormMix : Form
    {
        /// <summary>
        /// Set only by Init. Supplies NowPreset (save folder and format) and RegistPreset (the list
        /// of selectable presets), so any handler that runs before Init would fail on a null
        /// reference.
        /// </summary>
        private cCash _Cash;

        /// <summary>
        /// The visible state is stored in ShowInTaskbar, which ProcessCmdKey also checks. Setting
        /// true shows the form at full opacity and starts the key-polling timer. Setting false
        /// makes the form fully transparent, removes it from the taskbar and stops the timer, but
        /// never calls Hide.
        /// </summary>
        public bool _FlgShowWindow
        {
            get
            {
                return this.ShowInTaskbar;
            }
            set
            {
                if (value)
                {
                    this.ShowInTaskbar = true;
                    this.Opacity = 1;
                    this.Show();
                    this.timer1.Start();
                }
                else
                {
                    this.Opacity = 0;
                    this.ShowInTaskbar = false;
                    this.timer1.Stop();
                }
            }
        }

        /// <summary>
        /// 画面開発担当
        /// </summary>
        public cFormMix()
        {
            this.InitializeComponent();

            this.Icon = cParameter.IconHandle;

            return;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="cash"></param>
        public void Init( cCash cash )
        {
            this._Cash = cash;

            //枠サイズの指定（前回の起動データになっている）
            this._nudFrameNumX.Value = this._SelectMix.ItemNumX;
            // NumericUpDown accepts only 1 to 6 here, so a grid count outside that range makes
            // these assignments throw. An assignment that changes the value raises ValueChanged,
            // which rebuilds the grid from both controls.
            this._nudFrameNumY.Value = this._SelectMix.ItemNumY;
            //枠の作成
            this._SelectMix.Create();
            //プレビューの作成
            this._PicturePreview._ImageSafe = this._SelectMix.CreateMixBitmap();

            // The range and save folder start from the cache's current preset, so _Cash has to be
            // assigned before this call.
            this.SetFromPreset( this._Cash.NowPreset );

            this.UpdateList();

            return;
        }

        /// <summary>
        /// プリセットから設定を行う
        /// </summary>
        /// <param name="preset"></param>
        private void SetFromPreset( cPreset preset )
        {
            //撮影範囲の指定
            this._RangeComp.Init( preset.Range );
            //保存先の指定
            this._SelectDirectory.Init( preset.SaveDirectory );

            return;
        }

        /// <summary>
        /// フォームメッセージ、なんだかよく分からない内部関数をちょっといじって、特殊処理を呼ぶ手続き
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
        {
            // While hidden, the key goes through normal processing. While shown, the arrow keys are
            // reported as handled, so they move the grid selection instead of moving focus between
            // controls. Other keys go through normal processing.
            if ( this.ShowInTaskbar == false )
            {
                return false;
            }

            switch ( keyData )
            {
                case Keys.Left : this._SelectMix.SelectedNext( cSelectMix.eDirection.Left ); break;
                case Keys.Right: this._SelectMix.SelectedNext( cSelectMix.eDirection.Right ); break;
                case Keys.Up:    this._SelectMix.SelectedNext( cSelectMix.eDirection.Top ); break;
                case Keys.Down:  this._SelectMix.SelectedNext( cSelectMix.eDirection.Down ); break;
                default:         return base.ProcessCmdKey( ref msg, keyData );
            }

            //後の処理は行わせない
            return true;
        }

        /// <summary>
        /// 撮影→追加
        /// </summary>
        void TakeAndAdd()
        {
            //撮影範囲を取得する
            cRange rec = this._RangeComp.GetRange();

            //撮影するサイズをセット
            this._SelectMix.OneSize = new Size( rec.Width, rec.Height );

            //撮影する
            Bitmap bmp = cScreenShot.Take( rec );
            // On a failed capture, the grid contents and the preview are left unchanged, but
            // OneSize has already been set to the new range's size.
            if ( bmp == null )
            {
                //撮影失敗
                return;
            }

            //加算を行う
            this._SelectMix.AddBitmap( bmp, true );

            //画像を解放する
            bmp.Dispose();

            //プレビューの作成
            this._PicturePreview._ImageSafe = this._SelectMix.CreateMixBitmap();

            return;
        }

        /// <summary>
        /// リストの更新
        /// </summary>
        void UpdateList()
        {
            //現在の選択
            int select = this._cbCallPreset.SelectedIndex;

            //イベントが走る都合上、先にクリア
            this._cbCallPreset.Items.Clear();

            //リストを更新
            foreach ( string name in this._Cash.RegistPreset.GetNameList() )
            {
                // Names are added in GetNameList order. EventClick_btnRegistRange casts a list
                // index straight to cCash.ePresetID, so this order has to match that enum. The
                // saved index is restored afterwards: -1 clears the selection, and an index past
                // the new item count makes that assignment throw.
                this._cbCallPreset.Items.Add( name );
            }

            //インデックスをどうにかする
            this._cbCallPreset.SelectedIndex = select;

            return;
        }

        //--------------------------------------

        /// <summary>
        /// ボタンのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Event_Click_btnTake( object sender, System.EventArgs e )
        {
            this.TakeAndAdd();

            return;
        }

        /// <summary>
        /// 右のヤツの
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventClick_cmsPreview_tsmiSave( object sender, EventArgs e )
        {
            if ( this._PicturePreview.Image == null )
            {
                return;
            }

            //保存ダイアログにてファイル名を取得
            string filepath = cParameter.Show_SaveFileDirectry_Picture( this._Cash.NowPreset.SaveDirectory, cParameter.GetText_Time( DateTime.Now ), this._Cash.NowPreset.Format );
            // An empty path from the dialog helper means nothing was chosen. The dialog opens on
            // the current preset's folder and suggests a timestamp name in the preset's format.
            if ( filepath == "" )
            {
                return;
            }

            //ファイルパスからファイル保存
            try
            {
                // No ImageFormat is passed here, so Image.Save picks the written format from the
                // image itself, not from the chosen file extension.
                this._PicturePreview.Image.Save( filepath );
            }
            catch ( Exception err )
            {
                //保存失敗を知らせる
                MessageBox.Show( "保存に失敗しました。\r" + err.Message );
            }

            return;
        }

        /// <summary>
        /// 右のヤツの
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventClick_cmsPreview_tsmiCopy( object sender, EventArgs e )
        {
            if ( this._PicturePreview.Image == null )
            {
                return;
            }

            // The image is copied into a new Bitmap before it goes to the clipboard, so the
            // clipboard holds its own image rather than the preview's object.
            Clipboard.SetImage( new Bitmap( this._PicturePreview.Image ) );

            return;
        }

        //-------------------------

        /// <summary>
        /// 枠個数の
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Event_ValueChanged_nudNum( object sender, EventArgs e )
        {
            //NUDが多いとごねるので、イベントなしで値を設定する

            //値の設定
            this._SelectMix.ItemNumX = (uint)this._nudFrameNumX.Value;
            // Both counts are read from their controls whichever one changed, and Create then
            // rebuilds the grid. The values are whole numbers from 1 to 6, so the cast to uint
            // keeps them as they are.
            this._SelectMix.ItemNumY = (uint)this._nudFrameNumY.Value;

            //枠の作成
            this._SelectMix.Create();

            return;
        }

        /// <summary>
        /// プリセットから取得ボタンのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventClick_btnRegistRange( object sender, EventArgs e )
        {
            //選択判定
            if ( this._cbCallPreset.SelectedIndex == -1 )
            {
                return;
            }

            int select = this._cbCallPreset.SelectedIndex;

            // The combo index doubles as the preset ID. For example, index 2 loads the preset
            // stored under (cCash.ePresetID)2, and only its range and folder are copied into this
            // form.
            this.SetFromPreset( this._Cash.RegistPreset[(cCash.ePresetID)select] );

            this.UpdateList();

            return;
        }


        /// <summary>
        /// 画面のアクティブイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Event_Activate_My( object sender, EventArgs e )
        {
            // Each activation rebuilds the list, so it shows the names RegistPreset holds at that
            // moment.
            this.UpdateList();

            return;
        }

        /// <summary>
        /// 保存先表示ボタンのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Event_Click_btnShowSaveDir( object sender, EventArgs e )
        {
            try
            {
                // Process.Start with a folder path opens that folder in the shell. This uses the
                // current preset's folder, not the one picked in _SelectDirectory. A failure only
                // writes its HResult to debug output.
                System.Diagnostics.Process.Start( this._Cash.NowPreset.SaveDirectory );
            }
            catch ( Exception err )
            {
                System.Diagnostics.Debug.WriteLine( err.HResult );
            }

            return;
        }

        /// <summary>
        /// 保存ボタンのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Event_Click_btnSave( object sender, EventArgs e )
        {
            //ファイル名を取得
            string filename = cParameter.GetText_Time( DateTime.Now );

            //ファイルパスを取得
            string filepath = cScreenShot.Conect_FilePath( this._SelectDirectory.SelectDirectory, filename, this._Cash.NowPreset.Format );

            //ファイルパスからファイル保存（ファイル名と同じ形式で）
            try
            {
                // The path joins the folder picked in _SelectDirectory, a timestamp name and the
                // current preset's format, and that same format is passed to Save. If there is no
                // preview image, the resulting exception is caught here and shown as a save
                // failure.
                this._PicturePreview.Image.Save( filepath, cScreenShot.Get_ImageFormat( this._Cash.NowPreset.Format ) );
            }
            catch ( Exception err )
            {
                //保存失敗を知らせる
                MessageBox.Show( "保存に失敗しました。\r" + err.Message );
            }

            return;
        }

        /// <summary>
        /// 名前付き保存ボタンのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Event_Click_btnSaveNamed( object sender, EventArgs e )
        {
            // The context-menu handler ignores its arguments, so null can be passed for both.
            this.EventClick_cmsPreview_tsmiSave( null, null );

            return;
        }

        /// <summary>
        /// ドラッグアンドドロップ開始前のエベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Event_DandDBefore( object sender, MouseEventArgs e )
        {
            //作成用フォルダの取得
            string folderpath = cParameter.TmpDirectory;

            //隠しフォルダの作成
            Source.DetaType.DirectoryEx.cDirectoryEx.CreateHiddenFolder( cParameter.TmpDirectory );

            //ファイル名を取得
            string filename = cParameter.GetText_Time( DateTime.Now );

            //ファイルパスを取得
            string filepath = cScreenShot.Conect_FilePath( folderpath, filename, this._Cash.NowPreset.Format );

            //ファイル名をカチコミ
            this._PicturePreview._FileNameDandD = filepath;

            // This handler only prepares the path, inside the hidden temporary folder, using a
            // timestamp name and the current preset's format. Nothing here writes the file.
            return;
        }

        //------------------------------

        //申し訳程度のタイマー
        private void timer1_Tick( object sender, EventArgs e )
        {
            // The designer sets no Interval, so the timer ticks at the Windows Forms default of
            // 100 ms. It is stopped while the poll and any capture run and restarted afterwards,
            // so the next interval counts from the end of this tick.
            this.timer1.Stop();

            //入力判定
            this._SystemInput.Update();

            //フォーカス関係なく撮影できる
            if ( this._SystemInput.Judge_Input( Keys.E, cKeyStatus.eInputType.Press )
                && this._SystemInput.Judge_Input( Keys.W, cKeyStatus.eInputType.Trigger ) )
            {
                // The capture runs only when Judge_Input reports E as Press and W as Trigger in
                // the same poll.
                this.TakeAndAdd();
            }

            this.timer1.Start();

            return;
        }
    }
}
