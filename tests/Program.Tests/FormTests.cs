/*
 * Covers the range-selection overlay, the timed backup log and the mix window. Range selection is
 * driven by calling the overlay's private mouse and key handlers from its Shown event, so ShowEx
 * returns without real input. The backup-log test relies on Ref.Pump so the form's timer can tick.
 * The mix test types into real controls with xdotool under a nested message loop, then fills and
 * saves the grid. The checks read private fields and the cache held by the main form that MainEnv
 * builds.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Source.DetaType.Range;
using Source.MyComponent.PictureLog;
using Source.MyComponent.PicturePreview;
using Source.MyComponent.RangeComp;
using Source.MyComponent.SelectDirectory;
using Source.MyComponent.SelectMix;
using Source.MyForm.FormBackupLog;
using Source.MyForm.FormCaptcha;
using Source.MyForm.FormMix;
using Source.MySystem.Cash;
using Source.MySystem.ScreenShot;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 範囲選択、バックアップログ、合成の各ウィンドウ
    /// </summary>
    public class FormTests
    {
        [Fact]
        public void RangeSelectDragGivesTheRangeAndEscapeCancels()
        {
            // Only the working folder is needed here; no main form is built.
            using (new MainEnv(false))
            {
                // The range passed to ShowEx.
                var old = new cRange(new Point(0, 204), new Point(1000, 804));

                var drag = new cFormCaptcha();
                // Once the form is visible: press at (100,100), move, then release at (500,400);
                // the result uses the press and release points, not the move point.
                drag.Shown += (s, e) =>
                {
                    Ref.Call(drag, "Event_MouseDown_My", drag, new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
                    Ref.Call(drag, "Event_MouseMove_My", drag, new MouseEventArgs(MouseButtons.Left, 0, 300, 250, 0));
                    Ref.Call(drag, "Event_MouseUp_My", drag, new MouseEventArgs(MouseButtons.Left, 1, 500, 400, 0));
                };
                // ShowEx returns true when a range was dragged out.
                Assert.True(drag.ShowEx(old));
                Assert.Equal(new Point(100, 100), drag.ReturnRange.LeftTop);
                Assert.Equal(new Point(500, 400), drag.ReturnRange.RightButtom);
                drag.Dispose();

                var cancel = new cFormCaptcha();
                // Escape closes the overlay without a range, so ShowEx returns false.
                cancel.Shown += (s, e) => Ref.Call(cancel, "Event_KeyDown_My", cancel, new KeyEventArgs(Keys.Escape));
                Assert.False(cancel.ShowEx(old));
                cancel.Dispose();
            }
        }

        [Fact]
        public void BackupLogCapturesEveryIntervalOnlyWhileOnAndKeepsTheNumberToKeep()
        {
            using (var env = new MainEnv())
            {
                var cash = Ref.Get<cCash>(env.Main, "_Cash");
                var form = Ref.Get<cFormBackupLog>(env.Main, "_FormBackupLog");
                var preview = Ref.Get<Control>(form, "_pictureLogPreview");
                var list = Ref.Get<ListView>(Ref.Get<cPictureLog>(preview, "_picturelog"), "_lvLogQueue");

                // The interval box is in seconds and the cache keeps milliseconds, so 1 becomes
                // 1000.
                Ref.Get<NumericUpDown>(form, "_nudInterval").Value = 1;
                Ref.Get<NumericUpDown>(form, "_nudStockMax").Value = 2;
                Assert.Equal(1000, cash.BackupLogInterval);
                Assert.Equal(2u, cash.BackupLogStockMax);

                // With use off, 1.5 s of pumping must add nothing.
                Ref.Pump(1500);
                Assert.Empty(list.Items);

                Ref.Get<CheckBox>(form, "_cbUse").Checked = true;
                Assert.True(cash.BackupLogUse);
                // After 1.5 s one capture is expected; after 2 s more there are more captures, but
                // the list is capped at the number to keep, 2.
                Ref.Pump(1500);
                Assert.Single(list.Items.Cast<ListViewItem>());
                Ref.Pump(2000);
                Assert.Equal(2, list.Items.Count);

                Ref.Get<CheckBox>(form, "_cbUse").Checked = false;
                // Names are recorded after use is turned off and must be unchanged 1.5 s later, so
                // no new capture has replaced an old one.
                string[] names = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                Ref.Pump(1500);
                Assert.Equal(names, list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            }
        }

        [Fact]
        public void MixFillsTheGridInOrderCallsAPresetAndSavesIntoItsFolder()
        {
            using (var env = new MainEnv())
            {
                var cash = Ref.Get<cCash>(env.Main, "_Cash");
                var form = Ref.Get<cFormMix>(env.Main, "_FormMix");
                string folder = Directory.CreateDirectory(Path.Combine(env.Dir, "mix")).FullName;
                // Slot e1 gets a 100 x 80 range and its own folder, so calling that slot has a
                // visible effect on the form.
                cash.RegistPreset[cCash.ePresetID.e1].Range = new cRange(new Point(0, 0), new Point(100, 80));
                cash.RegistPreset[cCash.ePresetID.e1].SaveDirectory = folder;
                Ref.Get<ToolStripMenuItem>(env.Main, "_cmsTaskTray_tsmiShowMix").PerformClick();

                // プリセットを呼び出す: 範囲と保存先が変わり、現在のプリセットは変わらない
                Ref.Get<ComboBox>(form, "_cbCallPreset").SelectedIndex = 1;
                Ref.Get<Button>(form, "_btnCallPreset").PerformClick();
                Assert.Equal(new Point(100, 80), Ref.Get<cRangeComp>(form, "_RangeComp").GetRange().RightButtom);
                Assert.Equal(folder, Ref.Get<cSelectDirectory>(form, "_SelectDirectory").SelectDirectory);
                // Calling a preset only fills the mix window's controls; the cache's current
                // preset keeps its range and save folder.
                Assert.Equal(new Point(1000, 804), cash.NowPreset.Range.RightButtom);
                Assert.Equal(env.Dir, cash.NowPreset.SaveDirectory);

                // 枠の数をキーボードで打ち込み、3x2 の枠を撮影で順に埋める
                var numY = Ref.Get<NumericUpDown>(form, "_nudFrameNumY");
                // A point a quarter of the way across the box, in its text part and left of the
                // arrow buttons.
                Point at = numY.PointToScreen(new Point(numY.Width / 4, numY.Height / 2));
                // キーはプログラムと同じメッセージループで処理させる
                var loop = new ApplicationContext();
                // The worker thread sends the click and the typing, then asks the UI thread to end
                // the loop; Application.Run keeps the form's messages flowing until then.
                new System.Threading.Thread(() =>
                {
                    Ref.Xdotool($"mousemove {at.X} {at.Y} click 1 sleep 0.3 key ctrl+a sleep 0.3");
                    // Typing 2 and leaving with Tab commits two rows, giving a grid of three
                    // columns by two rows, as the cell checks below show.
                    Ref.Xdotool("type 2");
                    Ref.Xdotool("sleep 0.3 key Tab sleep 0.3");
                    form.BeginInvoke((System.Action)loop.ExitThread);
                }).Start();
                Application.Run(loop);
                var mix = Ref.Get<cSelectMix>(form, "_SelectMix");
                var cells = Ref.Get<PictureBox[,]>(mix, "_AryPicBox");
                // Each take fills the next cell row by row: cell i is [i / 3, i % 3], and the
                // count of filled cells grows by exactly one each time.
                for (int i = 0; i < 6; i++)
                {
                    Ref.Get<Button>(form, "_btnTake").PerformClick();
                    Assert.NotNull(cells[i / 3, i % 3].Image);
                    Assert.Equal(i + 1, cells.Cast<PictureBox>().Count(c => c.Image != null));
                }
                // Three columns of 100 and two rows of 80 from the called range give a 300 x 160
                // result.
                Assert.Equal(new Size(300, 160), Ref.Get<cPicturePreview>(form, "_PicturePreview").Image.Size);

                // 保存はファイル名と同じ形式で
                cash.NowPreset.Format = cScreenShot.eFormat.jpeg;
                Ref.Get<Button>(form, "_btnSave").PerformClick();
                string[] files = Directory.GetFiles(folder, "*.jpeg");
                Assert.Single(files);
                using (var image = Image.FromFile(files[0]))
                {
                    Assert.Equal(new Size(300, 160), image.Size);
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, image.RawFormat.Guid);
                }
            }
        }
    }
}
