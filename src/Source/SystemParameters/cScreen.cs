/*
 * Computes one rectangle that covers every connected display. It is recomputed on each call
 * because monitors can change while the app runs.
 */
using Source.DetaType.Range;
using System.Drawing;
using System.Windows.Forms;

namespace Source.SystemParameters
{
    public static class cScreen
    {
        //全ディスプレイが収まりきるサイズを返す
        //マルチディスプレイ構成だと起動中にパラメータが変更される可能性があるので、変更されるたびに都度計算する
        public static cRange GetMixSize()
        {
            cRange range = new cRange();

            //範囲内の最小と最大を取得する用
            Point pointL = new Point(0, 0);
            // Both corners start at (0,0), so the result always includes the origin. For example,
            // a 1920x1080 primary at (0,0) and a 1280x1024 screen at (-1280,0) give
            // (-1280,0)-(1920,1080).
            Point pointR = new Point(0, 0);
            foreach (Screen screen in Screen.AllScreens)
            {
                Rectangle rectangle = screen.Bounds;

                if (pointL.X > rectangle.X){ pointL.X = rectangle.X; }
                if (pointL.Y > rectangle.Y){ pointL.Y = rectangle.Y; }

                // The right and bottom edges are computed as X + Width and Y + Height, so they lie
                // one pixel past each screen, matching the exclusive corner cScreenShot.Take
                // expects.
                if (pointR.X < (rectangle.X + rectangle.Width)) { pointR.X = rectangle.X + rectangle.Width; }
                if (pointR.Y < (rectangle.Y + rectangle.Height)) { pointR.Y = rectangle.Y + rectangle.Height; }
            }

            range.SetRange(pointL, pointR);
            return range;
        }
    }
}
