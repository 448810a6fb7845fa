/*
 * Shows a caption label, a read-only box holding a directory path and a button that opens a
 * selection dialog, and keeps the chosen path in _SelectDirectory. Init should be called once
 * before use: it picks the starting directory and puts it into both the stored selection and the
 * box. Each button click goes through Show_SelectDirectory. That method asks an external dialog
 * helper for a path starting at the initial directory, and keeps the old selection when the helper
 * returns an empty string. The designer-visible properties only forward font, size and text to the
 * child controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Source.MyComponent.SelectDirectory
{
    public partial class cSelectDirectory : UserControl
    {
        // プロパティ内で使うカテゴリ型
        const string S_Category = "My";

        // 現在のプロパティ ... 外部アクセスを許可するもの
        public string SelectDirectory { get => _SelectDirectory; }

        // デザイナーから変更できるプロパティ
        #region 外部アクセス制限あるのもの
        /// <summary>
        /// 表示ボックスのフォント
        /// </summary>
        [Browsable(true), Description("表示ボックスのフォント"), Category(S_Category)]
        public Font tbShow_Font
        {
            // Reads and writes the child text box's Font directly; no field here keeps the value,
            // so whatever the designer sets lands on _tbShow itself.
            get => _tbShow.Font;
            set => _tbShow.Font = value;
        }

        /// <summary>
        /// 表示ボックスのサイズ
        /// </summary>
        [Browsable(true), Description("表示ボックスのサイズ"), Category(S_Category)]
        public Size tbShow_Size
        {
            get => this._tbShow.Size;
            set => this._tbShow.Size = value;
        }

        /// <summary>
        /// 説明ボックスのフォント
        /// </summary>
        [Browsable(true), Description("説明ボックスのフォント"), Category(S_Category)]
        public Font tbExplain_Font
        {
            get => _lblExplain.Font;
            set => _lblExplain.Font = value;
        }

        /// <summary>
        /// 説明ボックスのサイズ
        /// </summary>
        [Browsable(true), Description("説明ボックスのサイズ"), Category(S_Category)]
        public Size tbExplain_Size
        {
            get => this._lblExplain.Size;
            set => this._lblExplain.Size = value;
        }

        /// <summary>
        /// 説明ボックスの説明
        /// </summary>
        [Browsable(true), Description("説明ボックスの説明"), Category(S_Category)]
        public string tbExplain_Text
        {
            // Forwards to the label, so the caption shown above the path box is exactly this
            // string.
            get => _lblExplain.Text;
            set => _lblExplain.Text = value;
        }

        /// <summary>
        /// 参照ボタンのフォント
        /// </summary>
        [Browsable(true), Description("参照ボタンのフォント"), Category(S_Category)]
        public Font btnReference_Font
        {
            get => _btnReference.Font;
            set => _btnReference.Font = value;
        }

        /// <summary>
        /// 参照ボタンのサイズ
        /// </summary>
        [Browsable(true), Description("参照ボタンのサイズ"), Category(S_Category)]
        public Size btnReference_Size
        {
            get => this._btnReference.Size;
            set => this._btnReference.Size = value;
        }

        #endregion

        // プロパティ
        #region

        // // コントロール
        #region
        /// <summary>
        /// 表示部分
        /// </summary>
        TextBox _tbShow;

        /// <summary>
        /// 説明スペース
        /// </summary>
        Label _lblExplain;

        /// <summary>
        /// 参照ボタン
        /// </summary>
        Button _btnReference;
        #endregion



        // 値
        #region
        /// <summary>
        /// 選ばれたディレクトリ
        /// </summary>
        string _SelectDirectory = "";

        /// <summary>
        /// 初期ディレクトリ
        /// </summary>
        string _InitialDirectory = "";
        #endregion
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public cSelectDirectory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 最初に１度だけ呼び出す関数
        /// </summary>
        /// <param name="initialDirectory">初期ディレクトリ</param>
        public void Init(string initialDirectory)
        {
            // Directory.Exists returns false for null, empty or missing paths, so any of those
            // falls back to the process's current directory.
            if (Directory.Exists(initialDirectory))
            {
                this._InitialDirectory = initialDirectory;
            }
            else
            {
                this._InitialDirectory = Environment.CurrentDirectory;
            }

            // Selection and display both start as the initial directory, so SelectDirectory
            // returns an existing path even if the user never opens the dialog; before Init it
            // returns the empty string.
            this._SelectDirectory = this._InitialDirectory;
            this._tbShow.Text = this._InitialDirectory;
        }

        /// <summary>
        /// ディレクトリを選択する
        /// </summary>
        private bool Show_SelectDirectory()
        {
            // 新規のダイアログを開き、選んだ場所を _SelectDirectory と表示ボックスに記録
            string tmp = Source.SystemParameters.cParameter.Show_OpenFileDaialog(this._InitialDirectory);

            // 選択されなかった場合は処理しない
            if ("" != tmp)
            {
                // An empty result is treated as a cancel and keeps the previous selection. The
                // dialog always opens at _InitialDirectory, not at the last chosen path.
                this._SelectDirectory = tmp;
            }

            // 選ばれた場所を表示
            this._tbShow.Text = this._SelectDirectory;

            // Always returns true; the click handler ignores the result.
            return true;
        }

        /// <summary>
        /// 参照をクリックした時
        /// </summary>
        private void EventClick_btnReference(object sender, EventArgs e)
        {
            this.Show_SelectDirectory();
        }

    }
}
