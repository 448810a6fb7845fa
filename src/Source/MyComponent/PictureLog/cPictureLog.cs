/*
 * Keeps the last StockMax captured images in a fixed ring of slots and shows them as thumbnails in
 * a list view. AddLogDeta stores a copy of each entry in the next slot, disposing whatever it
 * overwrites. It then rebuilds the image list, the items and a map from thumbnail index to slot.
 * GetSelectLogDeta follows that map back to the slot and returns a fresh copy, which the caller
 * owns. This control disposes its own slots when they are overwritten, when StockMax is set, and
 * on Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Source.MyComponent.PictureLog
{
    public class cPictureLog : UserControl
    {
        #region メンバ変数
        private IContainer components;

        private ListView _lvLogQueue;
        private ImageList _imagelistLogQueue;

        private cLogDeta[] _AryLogDeta = null; // ログ
        private uint _Index = 0;      // 現在位置
        private uint _StockMax = 1;   // 最大ストック数
        /// <summary>
        /// Entry i is the slot shown by image i; for example, with slots [A, null, C] the list
        /// holds 0 and 2.
        /// </summary>
        private List<uint> _ListLogDetaIndex = new List<uint>();    // logdeta内のどの番号を参照しているか
        #endregion

        public cPictureLog()
        {
            InitializeComponent();
            // Setting the property allocates the slot array, which AddLogDeta indexes on its first
            // call.
            StockMax = 1;
        }

        #region データ操作系
        /// <summary>
        /// ログを追加する。最大数で削除
        /// </summary>
        /// <param name="logDeta"></param>
        public void AddLogDeta(cLogDeta logDeta)
        {
            _lvLogQueue.BeginUpdate();

            // The whole view is rebuilt on each add rather than patched, so the map, image list
            // and items always line up with the filled slots.
            LogClear();

            // すでに存在しているものを消す
            if(_AryLogDeta[_Index] != null)
            {
                _AryLogDeta[_Index].Dispose();
            }
            // 足す
            _AryLogDeta[_Index] = logDeta.Clone();
            // view更新
            int viewIndex = 0;
            // Starts at -1 because it is incremented before use, so inside the loop it equals the
            // current slot's array index.
            int firstIndex = -1;
            foreach (var v in _AryLogDeta)
            {
                firstIndex++;
                if (v != null)
                {
                    // データ
                    _ListLogDetaIndex.Add((uint)firstIndex);
                    // 画像
                    _imagelistLogQueue.Images.Add(v.bitmap);
                    // view更新
                    _lvLogQueue.Items.Add(v.showName, viewIndex);
                    // viewIndex counts only filled slots, so it is both the image's position in
                    // the image list and its position in the map.
                    viewIndex++;
                }
            }

            // Index
            _Index++;
            // Wraps the write position: with StockMax 3, the fourth add goes to slot 0 and
            // replaces the oldest entry.
            if (_Index >= _StockMax)
            {
                _Index = 0;
            }

            _lvLogQueue.EndUpdate();
        }

        /// <summary>
        /// 選択している項目のデータを返す
        /// </summary>
        /// <returns></returns>
        public cLogDeta GetSelectLogDeta()
        {
            // 選択していないなら　戻る
            if (0 >= _lvLogQueue.SelectedItems.Count)
            {
                return null;
            }
            // With Sorting set to Descending, the list view reorders items by text, so the item's
            // ImageIndex, not its position, is what leads back to the map.
            if(_lvLogQueue.SelectedItems[0] == null)
            {
                return null;
            }
            // 選択したデータのインデックスの取得
            int selectIndex = _lvLogQueue.SelectedItems[0].ImageIndex;
            // 本当のデータを取得
            uint realDataIndex = _ListLogDetaIndex[selectIndex];
            // データを返す
            return new cLogDeta(_AryLogDeta[realDataIndex]);
        }

        /// <summary>
        /// ログをクリアする
        /// </summary>
        private void LogClear()
        {
            _imagelistLogQueue.Images.Clear();
            _lvLogQueue.Items.Clear();
            _ListLogDetaIndex.Clear();
        }

        #endregion

        #region InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // ログの画像も破棄する
            if (disposing)
            {
                // Stored entries are disposed here as well as the designer components, since the
                // slots hold bitmaps this control owns.
                foreach (var v in _AryLogDeta) { if (v != null) v.Dispose(); }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._lvLogQueue = new System.Windows.Forms.ListView();
            this._imagelistLogQueue = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // _lvLogQueue
            // 
            this._lvLogQueue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._lvLogQueue.BackColor = System.Drawing.SystemColors.Control;
            this._lvLogQueue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lvLogQueue.HideSelection = false;
            this._lvLogQueue.LargeImageList = this._imagelistLogQueue;
            this._lvLogQueue.Location = new System.Drawing.Point(0, 0);
            this._lvLogQueue.MultiSelect = false;
            this._lvLogQueue.Name = "_lvLogQueue";
            this._lvLogQueue.Size = new System.Drawing.Size(421, 289);
            this._lvLogQueue.Sorting = System.Windows.Forms.SortOrder.Descending;
            this._lvLogQueue.TabIndex = 2;
            this._lvLogQueue.UseCompatibleStateImageBehavior = false;
            // 
            // _imagelistLogQueue
            // 
            this._imagelistLogQueue.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this._imagelistLogQueue.ImageSize = new System.Drawing.Size(60, 60);
            this._imagelistLogQueue.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cPictureLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._lvLogQueue);
            this.Name = "cPictureLog";
            this.Size = new System.Drawing.Size(421, 289);
            this.ResumeLayout(false);

        }
        #endregion

        #region Event
        /// <summary>
        /// 選択時のイベント
        /// </summary>
        public event System.EventHandler AddEvent_SelectedIndexChanged
        {
            add
            {
                _lvLogQueue.SelectedIndexChanged += value;
            }
            remove
            {
                _lvLogQueue.SelectedIndexChanged -= value;
            }
        }
        #endregion

        #region プロパティ
        public uint StockMax
        {
            get
            {
                return _StockMax;
            }

            set
            {
                // Zero is raised to 1, so the ring always has at least one slot.
                if (0 < value)
                {
                    _StockMax = value;
                }
                else
                {
                    _StockMax = 1;
                }
                // Any assignment, even of the current value, drops every stored entry and restarts
                // writing at slot 0.
                LogClear();
                _Index = 0;
                // The old array's bitmaps are disposed before it is replaced.
                if (_AryLogDeta != null)
                {
                    foreach (var v in _AryLogDeta) { if (v != null) v.Dispose(); }
                }
                _AryLogDeta = new cLogDeta[_StockMax];
            }
        }
        #endregion

        /// <summary>
        /// One log entry: a bitmap, a name shown under its thumbnail, and realName, which the
        /// preview control uses to build the drag-out file name.
        /// </summary>
        public class cLogDeta
        {
            public Bitmap bitmap;
            public string showName;
            public string realName;

            public cLogDeta()
            {

            }
            /// <summary>
            /// コピー
            /// </summary>
            /// <param name="logDeta"></param>
            public cLogDeta(cLogDeta logDeta)
            {
                // Bitmap.Clone gives the copy its own Bitmap object, so disposing one entry leaves
                // the other usable; the source's bitmap must not be null.
                bitmap = (Bitmap)logDeta.bitmap.Clone();
                showName = logDeta.showName;
                realName = logDeta.realName;
            }
            public cLogDeta Clone()
            {
                return new cLogDeta(this);
            }

            public void Dispose()
            {
                if(bitmap != null)
                {
                    bitmap.Dispose();
                }
            }
        }
    }
}
