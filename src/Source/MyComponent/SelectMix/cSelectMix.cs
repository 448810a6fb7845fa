/*
 * Lays out a grid of picture boxes, highlights one cell as the current selection, copies bitmaps
 * into cells and can compose all cells into one bitmap. After ItemNumX, ItemNumY and the control
 * size are set, Create rebuilds the grid and selects the top-left cell. The other methods index
 * _AryPicBox with those counts, so the counts should not change without calling Create again.
 * AddBitmap fills the selected cell and may move on with SelectedNext, while clicks and the
 * directional overload also move the selection. Every move goes through the SelectedIndex setter,
 * which repaints the old and new cell; an index of (-1,-1) means nothing is selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Source.MyComponent.SelectMix
{
    public partial class cSelectMix : UserControl
    {
        /// <summary>
        /// 縦横の最小数
        /// </summary>
        public const uint ItemMin = 1;

        #region プロパティ
        #region 内部変数を公開する
        private PictureBox[,] AryPicBox { get; }

        /// <summary>
        /// 選択されているもの
        /// </summary>
        private Point SelectedIndex
        {
            get => _SelectedIndex;
            // The bounds checks let an out-of-range point, such as (-1,-1) from SelectedNext, be
            // stored while leaving every cell unhighlighted. X is the column and Y the row, while
            // the array is indexed [row, column].
            set
            {
                // 以前選択されていたものがある場合は、色を戻す
                if (0 <= _SelectedIndex.X && _SelectedIndex.X < this.ItemNumX 
                    && 0 <= _SelectedIndex.Y && _SelectedIndex.Y < this.ItemNumY)
                    this._AryPicBox[_SelectedIndex.Y, _SelectedIndex.X].BackColor = this.BackColor;
                _SelectedIndex = value;

                // 選択されているものある場合は、変更操作を行う
                if (0 <= _SelectedIndex.X && _SelectedIndex.X < this.ItemNumX
                    && 0 <= _SelectedIndex.Y && _SelectedIndex.Y < this.ItemNumY)
                    this._AryPicBox[_SelectedIndex.Y, _SelectedIndex.X].BackColor = _SelectingColor;
            }
        } private Point _SelectedIndex = new Point(0, 0);
        #endregion

        #region サイズ・表示
        /// <summary>
        /// 横方向の表示、処理数
        /// </summary>
        public uint ItemNumX
        {
            get => _ItemNumX;
            set
            {
                // Values below ItemMin, such as 0, are ignored and the old count stays, so the
                // divisions in Create never divide by zero.
                if (ItemMin <= value)
                    this._ItemNumX = value;
            }
        } private uint _ItemNumX = ItemMin;

        /// <summary>
        /// 縦方向の表示、処理数
        /// </summary>
        public uint ItemNumY
        {
            get => _ItemNumY;
            set
            {
                if (ItemMin <= value)
                    this._ItemNumY = value;
            }
        } private uint _ItemNumY = ItemMin;

        /// <summary>
        /// １枚ごとのサイズ
        /// </summary>
        public Size OneSize { get; set; } = new Size(1, 1);

        /// <summary>
        /// 背景色
        /// </summary>
        public Color _MixBackColor { get; set; } = Color.FromArgb(0, 0, 0, 0);

        /// <summary>
        /// 今、選択されている色
        /// </summary>
        public Color _SelectingColor { get; set; } = Color.Red;
        #endregion
        #endregion

        public cSelectMix()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ピクチャボックスを作成する
        /// </summary>
        public void Create()
        {
            this.SuspendLayout();

            // ピクチャボックスがすでに作られていた場合は
            // コントロールから外し、Imageを削除する。
            if (this._AryPicBox != null)
            {
                // Old boxes are removed and disposed with their images, since each holds a clone
                // made by AddBitmap.
                foreach(var my in this._AryPicBox)
                {
                    if (my == null) continue;

                    this.Controls.Remove(my);
                    if (my.Image != null) my.Image.Dispose();
                    my.Dispose();
                }
            }

            // Cell size uses integer division, so leftover pixels stay empty: a 430-pixel-wide
            // control with 3 columns gives 143-pixel cells and 1 spare pixel on the right.
            int widthOne = this.Size.Width / (int)ItemNumX;
            int heightOne = this.Size.Height / (int)ItemNumY;

            // ピクチャボックスを作る。
            this._AryPicBox = new PictureBox[this._ItemNumY, this._ItemNumX];
            for (int i = 0; i < ItemNumY; i++)
            {
                for (int j = 0; j < ItemNumX; j++)
                {
                    PictureBox picBox = new PictureBox();
                    picBox.Location = new Point(j * widthOne, i * heightOne);
                    picBox.Size = new Size(widthOne, heightOne);
                    picBox.SizeMode = PictureBoxSizeMode.Zoom;
                    picBox.BorderStyle = BorderStyle.FixedSingle;
                    // The (column, row) point in Tag lets Event_Click_PictureBox select the cell
                    // without searching the array.
                    picBox.Tag = new Point(j, i);
                    picBox.Click += new EventHandler(Event_Click_PictureBox);
                    this._AryPicBox[i, j] = picBox;
                }
            }

            // コントロールに追加する
            foreach(PictureBox picBox in this._AryPicBox)
            {
                this.Controls.Add(picBox);
            }

            // Resets the selection to the top-left cell of the new grid and paints it; the old
            // boxes were already removed and disposed above.
            this.SelectedIndex = new Point(0, 0);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 画像セットを行う。（選択されている枠に、ビットマップデータを描画させる。）
        /// </summary>
        public void AddBitmap(Bitmap bitmap, bool flgNext = false)
        {
            // Does nothing when no cell is selected, which is the state after SelectedNext finds
            // no empty cell.
            if (!(0 <= SelectedIndex.Y && 0 <= SelectedIndex.X)) return;

            var pic = this._AryPicBox[this.SelectedIndex.Y, this.SelectedIndex.X];
            if (pic.Image != null) pic.Image.Dispose();
            // The cell keeps its own clone, so the caller may dispose its bitmap. The replaced
            // image is disposed first, and Create disposes these clones when it rebuilds.
            pic.Image = (Bitmap)bitmap.Clone();

            if (flgNext) this.SelectedNext();
        }

        /// <summary>
        /// 現在の作り上げられたビットマップを作る
        /// </summary>
        public Bitmap CreateMixBitmap()
        {
            // Output size is OneSize times the counts, independent of the on-screen cell size:
            // OneSize 100x80 with 3 columns and 2 rows gives a 300x160 bitmap.
            Size bitmapSize = new Size(this.OneSize.Width * (int)this._ItemNumX, this.OneSize.Height * (int)this._ItemNumY);
            Bitmap mixBitmap = new Bitmap(bitmapSize.Width, bitmapSize.Height);
            using (Graphics g = Graphics.FromImage(mixBitmap))
            {
                Rectangle pos = new Rectangle();
                pos.Width = this.OneSize.Width;
                pos.Height = this.OneSize.Height;

                // Cells without an image keep this color, which is fully transparent by default.
                g.Clear(this._MixBackColor);

                if (this._AryPicBox != null)
                {
                    for (int i = 0; i < this.ItemNumY; i++)
                    {
                        for (int j = 0; j < this.ItemNumX; j++)
                        {
                            PictureBox pic = this._AryPicBox[i, j];
                            // Each image is stretched to exactly OneSize whatever its own aspect
                            // ratio, and pos moves one cell to the right per column and back to X
                            // = 0 per row.
                            if (pic.Image != null)
                                g.DrawImage(pic.Image, pos, 0, 0, pic.Image.Width, pic.Image.Height, GraphicsUnit.Pixel);
                            pos.X += this.OneSize.Width;
                        }
                        pos.X = 0;
                        pos.Y += this.OneSize.Height;
                    }
                }
            }

            // The bitmap is not kept here, so the caller is responsible for disposing it.
            return mixBitmap;
        }

        /// <summary>
        /// 次の選択肢を決める。
        /// </summary>
        public void SelectedNext()
        {
            // Search order for the next empty cell is the rest of the current row to the right,
            // then each later row from its left edge, then the rows above from the top. The
            // selected cell and the cells left of it on its own row are not checked. With no
            // selection (Y = -1) the first pass is skipped and the second starts at row 0. If
            // nothing is found, p stays (-1,-1) and the selection is cleared.
            Point p = new Point(-1, -1);

            // 現在地から、右方向を見て、次の場所を割り出す。（選択がなければ、上から探す）
            for (int i = this.SelectedIndex.X + 1; 0 <= this.SelectedIndex.Y && i < this._ItemNumX; i++)
            {
                if (this._AryPicBox[this.SelectedIndex.Y, i].Image == null)
                {
                    p.X = i;
                    p.Y = this.SelectedIndex.Y;
                    break;
                }
            }

            // 次の座標を探す（同じ大きさの間は、右方向を優先） ... 右方向にない場合
            if (-1 == p.X)
            {
                for (int i = this.SelectedIndex.Y + 1; i < this._ItemNumY; i++)
                {
                    for (int j = 0; j < this._ItemNumX; j++)
                    {
                        if (this._AryPicBox[i, j].Image == null)
                        {
                            p.X = j;
                            p.Y = i;
                            break;
                        }
                    }

                    if (-1 != p.X) break;
                }
            }

            // 同じ大きさの間は、左上を優先する ... 下方向にも無い場合
            if (-1 == p.X)
            {
                for (int i = 0; i < this.SelectedIndex.Y; i++)
                {
                    for (int j = 0; j < this._ItemNumX; j++)
                    {
                        if (this._AryPicBox[i, j].Image == null)
                        {
                            p.X = j;
                            p.Y = i;
                            break;
                        }
                    }
                    if (-1 != p.X) break;
                }
            }

            this.SelectedIndex = p;
        }

        /// <summary>
        /// フォーカスがコントロールにあり、方向ボタンを押した場合はフォーカスを移動させる
        /// </summary>
        public void SelectedNext(eDirection dir)
        {
            Point p = new Point(this.SelectedIndex.X, this.SelectedIndex.Y);

            // Moves one cell and wraps at the edge: with 3 columns, Left from X = 0 goes to X = 2
            // and Right from X = 2 goes to 0. Only one axis changes, so from (-1,-1) the other
            // axis stays -1 and no cell becomes selected.
            switch(dir)
            {
                case eDirection.Left:
                    if (p.X - 1 >= 0) p.X -= 1;
                    else p.X = (int)this.ItemNumX - 1;
                    break;
                case eDirection.Right:
                    if (p.X + 1 < this.ItemNumX) p.X += 1;
                    else p.X = 0;
                    break;
                case eDirection.Top:
                    if (p.Y - 1 >= 0) p.Y -= 1;
                    else p.Y = (int)this.ItemNumY - 1;
                    break;
                case eDirection.Down:
                    if (p.Y + 1 < this.ItemNumY) p.Y += 1;
                    else p.Y = 0;
                    break;
            }

            this.SelectedIndex = p;
        }

        public enum eDirection
        {
            Left,
            Right,
            Top,
            Down
        }
        
        /// <summary>
        /// 今保存している値 (Tagプロパティには、、 Pointでいうところの（ X = width, Y = height）の値を保存している。　）
        /// </summary>
        private PictureBox[,] _AryPicBox = null;

        /// <summary>
        /// ピクチャボックスがクリックされたとき
        /// </summary>
        private void Event_Click_PictureBox(object sender, EventArgs e)
        {
            PictureBox my = (PictureBox)sender;
            // Tag holds the (column, row) point written in Create, the same layout as
            // SelectedIndex.
            Point p = (Point)my.Tag;

            this.SelectedIndex = p;
            this.Focus();
        }
    }
}
