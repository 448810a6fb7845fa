/*
 * Checks the small rules the features build on: corner ordering in cRange, SubstringEx at the ends
 * of a string, the screenshot format helpers, wrapping in the picture-log ring, and selection
 * movement in the mix grid. Each test works on a single object without a main form, and reads
 * private fields through Ref where needed.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Source.DetaType.Range;
using Source.DetaType.StringEx;
using Source.MyComponent.PictureLog;
using Source.MyComponent.SelectMix;
using Source.MySystem.ScreenShot;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 仕事の下にある規則
    /// </summary>
    public class RulesTests
    {
        [Fact]
        public void RangeKeepsItsCornersOrdered()
        {
            // Both axes are given in reverse; the range swaps them so LeftTop is the smaller
            // corner, with width 5 - 2 = 3 and height 7 - 3 = 4.
            var range = new cRange(new Point(5, 7), new Point(2, 3));
            Assert.Equal(new Point(2, 3), range.LeftTop);
            Assert.Equal(new Point(5, 7), range.RightButtom);
            Assert.Equal((3, 4), (range.Width, range.Height));

            // Setting Left to 9, past Right at 5, swaps the sides again: Left becomes 5 and Right
            // becomes 9.
            range.Left = 9;
            Assert.Equal(5, range.Left);
            Assert.Equal(9, range.Right);
        }

        [Fact]
        public void SubstringExAtItsEnds()
        {
            // With the marker last, an exclusive cut gives "" and an inclusive cut gives only the
            // marker; a missing marker gives "".
            Assert.Equal("", "abc:".SubstringEx(':', false));
            Assert.Equal(":", "abc:".SubstringEx(':', true));
            Assert.Equal("", "abc".SubstringEx(':', false));
            // The text between two markers, each kept or left out by its flag; an end marker that
            // never appears gives "".
            Assert.Equal("[bc]", "a[bc]d".SubstringEx('[', true, ']', true));
            Assert.Equal("12", " Left:12,Top:34".SubstringEx(':', false, ',', false));
            Assert.Equal("", "a[bc".SubstringEx('[', true, ']', true));
            // 終わりの印が始まりの印のすぐ後ろにあるときは、中身は空
            Assert.Equal("", "a[]b]".SubstringEx('[', false, ']', false));
        }

        [Fact]
        public void ScreenShotFormatFilterNamesAndFilePath()
        {
            // The tuple is the filter string and the 1-based index of the given format; with
            // false, the filter ends in an extra bar.
            Assert.Equal(("png|*.png|jpeg|*.jpeg", 2), cScreenShot.Get_FormatFilter(true, cScreenShot.eFormat.jpeg));
            Assert.Equal(("png|*.png|jpeg|*.jpeg|", 1), cScreenShot.Get_FormatFilter(false, cScreenShot.eFormat.png));
            Assert.Equal(cScreenShot.eFormat.jpeg, cScreenShot.Convert_StringToFormat("jpeg"));
            // Matching is case-sensitive: "JPEG" is not recognised and falls back to png.
            Assert.Equal(cScreenShot.eFormat.png, cScreenShot.Convert_StringToFormat("JPEG"));
            // A folder is joined with "//", and with no folder only the name and extension remain.
            Assert.Equal("dir//shot.png", cScreenShot.Conect_FilePath("dir", "shot", cScreenShot.eFormat.png));
            Assert.Equal("shot.jpeg", cScreenShot.Conect_FilePath("", "shot", cScreenShot.eFormat.jpeg));
        }

        [Fact]
        public void PictureLogRingWrapsAtStockMax()
        {
            // The log keeps two entries, so adding a third must drop the first.
            var log = new cPictureLog { StockMax = 2 };
            foreach (string name in new[] { "a", "b", "c" })
            {
                var deta = new cPictureLog.cLogDeta { bitmap = new Bitmap(4, 4), showName = name, realName = name };
                log.AddLogDeta(deta);
                // Each entry is disposed right after it is added, and the log is still expected to
                // list it.
                deta.Dispose();
            }

            var list = Ref.Get<ListView>(log, "_lvLogQueue");
            // The names are sorted because only which entries remain is checked, not the list's
            // order.
            Assert.Equal(new[] { "b", "c" }, list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
        }

        [Fact]
        public void SelectMixNextGoesRightThenDownThenFromTheTop()
        {
            var mix = new cSelectMix { Size = new Size(300, 200), ItemNumX = 3, ItemNumY = 2 };
            mix.Create();
            var cells = Ref.Get<PictureBox[,]>(mix, "_AryPicBox");
            // _SelectedIndex is (x, y), column first and then row, with (-1, -1) meaning no cell
            // is selected.
            Point Selected() => Ref.Get<Point>(mix, "_SelectedIndex");
            using (var bitmap = new Bitmap(4, 4))
            {
                // The first add fills (0,0) and moves right, to (1,0).
                mix.AddBitmap(bitmap, true);
                Assert.Equal(new Point(1, 0), Selected());

                // Clicking cell [1,1] selects column 1 in row 1; the add fills it and moves to
                // (2,1).
                Ref.Call(mix, "Event_Click_PictureBox", cells[1, 1], System.EventArgs.Empty);
                mix.AddBitmap(bitmap, true);
                Assert.Equal(new Point(2, 1), Selected());
                // Filling (2,1), the last cell, wraps to the top and to the first empty cell,
                // (1,0).
                mix.AddBitmap(bitmap, true);
                Assert.Equal(new Point(1, 0), Selected());

                // 矢印キーの移動は端で反対側へ回る
                mix.SelectedNext(cSelectMix.eDirection.Top);
                Assert.Equal(new Point(1, 1), Selected());
                mix.SelectedNext(cSelectMix.eDirection.Left);
                mix.SelectedNext(cSelectMix.eDirection.Left);
                Assert.Equal(new Point(2, 1), Selected());

                // 全部埋まると選択がなくなり、そのあとは上から空きを探す
                while (Selected() != new Point(-1, -1)) { mix.AddBitmap(bitmap, true); }
                // Array index [1, 2] is row 1, column 2, which is point (2,1); SelectedNext with
                // no direction finds it as the only empty cell.
                cells[1, 2].Image = null;
                mix.SelectedNext();
                Assert.Equal(new Point(2, 1), Selected());
            }
        }
    }
}
