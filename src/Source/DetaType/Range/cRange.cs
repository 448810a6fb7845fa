/*
 * A rectangle held as two corner points that SetRange keeps normalized, so LeftTop holds the
 * smaller coordinates and RightButtom the larger. Every setter goes through SetRange, which also
 * recomputes Width and Height.
 */
using System;
using System.Drawing;

namespace Source.DetaType.Range
{
    public class cRange
    {
        private int _Width;
        private int _Height;
        /// <summary>
        /// Both corners start at (0,0), so a default range has zero Width and Height.
        /// </summary>
        private Point _LeftTop = new Point(0,0);
        private Point _RightButtom = new Point(0,0);

        #region Constructor
        public cRange() { }
        /// <summary>
        /// Copies the other range's corners, which are already normalized.
        /// </summary>
        public cRange(cRange point2) { SetRange(point2._LeftTop, point2._RightButtom); }
        public cRange(Point leftTop, Point rightButtom) { SetRange(leftTop, rightButtom); }
        #endregion

        #region Method
        public cRange Clone()
        {
            return new cRange(this);
        }

        public void SetRange(Point pos1, Point pos2)
        {
            //LeftTop
            Point tmpLeftTop = new Point();
            // Corners may come in any order: (5,1) and (2,8) give LeftTop (2,1), RightButtom
            // (5,8), Width 3, Height 7.
            tmpLeftTop.X = Math.Min(pos1.X, pos2.X);
            tmpLeftTop.Y = Math.Min(pos1.Y, pos2.Y);
            //RightButtom
            Point tmpRightButtom = new Point();
            tmpRightButtom.X = Math.Max(pos1.X, pos2.X);
            tmpRightButtom.Y = Math.Max(pos1.Y, pos2.Y);

            _LeftTop = tmpLeftTop;
            _RightButtom = tmpRightButtom;
            _Width = Math.Abs(tmpRightButtom.X-tmpLeftTop.X);
            _Height = Math.Abs(tmpRightButtom.Y-tmpLeftTop.Y);
        }
        #endregion

        #region Property
        public Point LeftTop { get { return new Point(_LeftTop.X, _LeftTop.Y); } set { SetRange(value, RightButtom); } }
        /// <summary>
        /// Setting an edge past its opposite swaps them: with Top 1 and Buttom 8, setting Top to 10
        /// gives Top 8 and Buttom 10.
        /// </summary>
        public int Top { get { return _LeftTop.Y; } set { SetRange(new Point(Left,value), RightButtom); } }
        public int Left { get { return _LeftTop.X; } set { SetRange(new Point(value,Top), RightButtom); } }
        public Point RightButtom { get { return new Point(_RightButtom.X, _RightButtom.Y); } set { SetRange(LeftTop, value); } }
        public int Buttom { get { return _RightButtom.Y; } set { SetRange(LeftTop, new Point(Right,value)); } }
        public int Right { get { return _RightButtom.X; } set { SetRange(LeftTop, new Point(value, Buttom)); } }
        public int Width { get { return _Width; } }
        public int Height { get { return _Height; } }
        #endregion
    }
}
