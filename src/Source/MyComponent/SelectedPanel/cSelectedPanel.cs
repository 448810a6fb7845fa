/*
 * Builds a grid of toggle cells and mirrors each cell's checked state in a flat bool array, so
 * callers can read all states at once. Create disposes any previous cells, allocates ItemNumX ×
 * ItemNumY flags, places each cell in an equal slot and stores its row-major index in Tag.
 * Event_ChangedChecked copies a cell's state into the array by that index, and GetAry_CheckedData
 * reshapes the array into [row, column]. Create must run before GetAry_CheckedData, and the counts
 * must not change in between, since both size their loops from them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Source.MyComponent.SelectedPanelItem;

namespace Source.MyComponent.SelectedPanel
{
    public partial class cSelectedPanel : UserControl
    {
        #region プロパティ
        #region 表示コントロール系
        /// <summary>
        /// 横方向の数
        /// </summary>
        public uint ItemNumX
        {
            get => this._ItemNumX;
            set
            {
                // Zero is ignored, so the divisions and the array size in Create stay positive.
                if (value == 0) return;

                this._ItemNumX = value;
            }
        } private uint _ItemNumX = 1;

        /// <summary>
        /// 縦方向の数
        /// </summary>
        public uint ItemNumY
        {
            get => this._ItemNumY;
            set
            {
                if (value == 0) return;

                this._ItemNumY = value;
            }
        } private uint _ItemNumY = 1;

        /// <summary>
        /// 初期色
        /// </summary>
        public Color ItemColorDefault { get; set; }

        /// <summary>
        /// 選択色
        /// </summary>
        public Color ItemColorSelected { get; set; }

        /// <summary>
        /// 分割線の形
        /// </summary>
        public BorderStyle ItemBorderStyle { get; set; }

        /// <summary>
        /// 全て初期値で選択する
        /// </summary>
        public bool FlgAllChecked { get; set; }
        #endregion


        #region プライベート変数
        private List<cSelectedPanelItem> _ListSelectedPanelItem = new List<cSelectedPanelItem>();
        bool[] _ArySelectedItemChecked;
        #endregion
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public cSelectedPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// パネルを作成する。
        /// </summary>
        public void Create()
        {
            // 以前に作成した要素を表示スペースから外す
            foreach (cSelectedPanelItem item in this._ListSelectedPanelItem)
            {
                this.Controls.Remove(item);
                item.Dispose();
            }
            _ListSelectedPanelItem.Clear();

            // 選択肢を選ぶための配列初期化
            int num = (int)(this.ItemNumX * this.ItemNumY);
            // The new array starts all false, matching the new cells, which start unchecked.
            this._ArySelectedItemChecked = new bool[num];

            int width = this.Size.Width / (int)this.ItemNumX;
            int height = this.Size.Height / (int)this.ItemNumY;

            // 要素を作成しながら、要素をすべてListに詰める
            for (int i = 0; i < this.ItemNumY; i++)
            {
                for (int j = 0; j < this.ItemNumX; j++)
                {
                    cSelectedPanelItem item = new cSelectedPanelItem();
                    item.Location = new Point(j * width, i * height);
                    item.Size = new Size(width, height);
                    // Row-major index: with 4 columns, row 1, column 2 gets 1 × 4 + 2 = 6, the
                    // same index GetAry_CheckedData computes.
                    item.Tag = i * (int)this.ItemNumX + j;
                    item.BorderStyle = ItemBorderStyle;
                    item.DefaultColor = ItemColorDefault;
                    // Both colors are set before any Checked assignment, so a cell checked below
                    // paints with SelectedColor at once.
                    item.SelectedColor = ItemColorSelected;

                    this._ListSelectedPanelItem.Add(item);
                }
            }

            // 全て選択する場合は、配列にチェックされているかどうかを格納する値も更新する
            if (this.FlgAllChecked)
            {
                // Cells are checked before the handler is attached below, so their change events
                // reach no handler and the array has to be updated here directly.
                foreach (cSelectedPanelItem item in this._ListSelectedPanelItem)
                {
                    item.Checked = true;
                    this._ArySelectedItemChecked[(int)item.Tag] = true;
                }
            }

            // Listに詰められた要素に、イベント追加処理、表示スペースに載せる処理を実施する
            foreach (cSelectedPanelItem item in this._ListSelectedPanelItem)
            {
                item.Event_CheckedChanged += this.Event_ChangedChecked;
                this.Controls.Add(item);
            }
        }

        /// <summary>
        /// チェックされたものを配列形式（二次元、横幅、高さ）で返す。
        /// </summary>
        /// <returns></returns>
        public (bool[,] AryCheckedData, int widthLen, int heightLen) GetAry_CheckedData()
        {
            // Item1 is the [row, column] array, followed by the column count and the row count.
            var bools = (new bool[this.ItemNumY, this.ItemNumX], (int)this.ItemNumX, (int)this.ItemNumY);
            
            for (int i = 0; i < this.ItemNumY; i++)
            {
                for (int j = 0; j < this.ItemNumX; j++)
                {
                    int index = i * (int)this.ItemNumX + j;
                    bools.Item1[i, j] = this._ArySelectedItemChecked[index];
                }
            }

            return bools;
        }

        /// <summary>
        /// 選択項目がクリックされたときに、一覧配列にチェック状態を預けるイベント
        /// </summary>
        private void Event_ChangedChecked(object sender, EventArgs e)
        {
            cSelectedPanelItem my = (cSelectedPanelItem)sender;
            // Tag is the boxed row-major index written in Create.
            _ArySelectedItemChecked[(int)my.Tag] = my.Checked;
        }
    }
}
