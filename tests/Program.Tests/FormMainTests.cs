/*
 * Drives the main form's tray-menu commands end to end inside a MainEnv working folder. Each test
 * clicks a menu item with PerformClick, answers any modal dialog through Ref.WhenShown and
 * xdotool, then checks the cached settings, menu texts, shot log or written files. A modal dialog
 * blocks PerformClick until it closes, so the dialog handler is always registered before the
 * click. Fields are looked up by name, so renaming a private field in the forms breaks these
 * tests. The expected 1000 x 600 image size is the width and height of the current preset's range.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Source.MyComponent.PictureLog;
using Source.MyForm.FormMain;
using Source.MyForm.FormPresetNow;
using Source.MyForm.FormPresetRegist;
using Source.MyForm.FormShotLog;
using Source.MyForm.FormshotButton;
using Source.MySystem.Cash;
using Source.SystemParameters;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// トレイメニューから入る仕事を、メインフォームを通して確かめる
    /// </summary>
    public class FormMainTests
    {
        /// <summary>
        /// The main form's shared cache of presets and settings.
        /// </summary>
        static cCash Cash(MainEnv env) { return Ref.Get<cCash>(env.Main, "_Cash"); }
        static ToolStripMenuItem Menu(MainEnv env, string name) { return Ref.Get<ToolStripMenuItem>(env.Main, name); }
        /// <summary>
        /// The list view sits two levels down: the form's preview control holds a cPictureLog, and
        /// the list is inside that.
        /// </summary>
        static ListView ShotLogList(cFormShotLog form)
        {
            var preview = Ref.Get<Control>(form, "_pictureLogPreview");
            return Ref.Get<ListView>(Ref.Get<cPictureLog>(preview, "_picturelog"), "_lvLogQueue");
        }

        [Fact]
        public void TakeSavesTheCurrentRangeIntoTheSaveFolderAndTheShotLog()
        {
            using (var env = new MainEnv())
            {
                // Take captures once, so exactly one png is expected in env.Dir, which the current
                // preset uses as its save folder.
                Menu(env, "_cmsTaskTray_tsmiTake").PerformClick();

                string[] files = Directory.GetFiles(env.Dir, "*.png");
                Assert.Single(files);
                // Image.FromFile keeps the file open, so the image is disposed before MainEnv
                // deletes the folder.
                using (var image = Image.FromFile(files[0]))
                {
                    Assert.Equal(new Size(1000, 600), image.Size);
                }
                Assert.Single(ShotLogList(Ref.Get<cFormShotLog>(env.Main, "_FormShotLog")).Items.Cast<ListViewItem>());
            }
        }

        [Fact]
        public void ShotLogKeepsTheNumberToKeepPreviewsTheSelectionAndSavesItAs()
        {
            using (var env = new MainEnv())
            {
                var form = Ref.Get<cFormShotLog>(env.Main, "_FormShotLog");
                Menu(env, "_cmsTaskTray_tsmiShotLog").PerformClick();
                // Changing the box writes straight to the cache as an unsigned count.
                Ref.Get<NumericUpDown>(form, "_nudStockMax").Value = 2;
                Assert.Equal(2u, Cash(env).ShotLogStockMax);
                // Three shots go into a log that keeps two, so the oldest one is dropped.
                for (int i = 0; i < 3; i++) { env.Main.TakeScreenShot(); }

                ListView list = ShotLogList(form);
                Assert.Equal(2, list.Items.Count);

                // Selecting an item loads that shot into the preview at full size.
                list.Items[0].Selected = true;
                var preview = Ref.Get<PictureBox>(Ref.Get<Control>(form, "_pictureLogPreview"), "_PicturePreview");
                Assert.Equal(new Size(1000, 600), preview.Image.Size);

                // 名前を付けて保存: ダイアログの上でファイル名を打ち込み、Enter で保存する
                void SaveAs(string target)
                {
                    // The watcher is armed before the menu click because the save dialog is modal
                    // and PerformClick does not return until it closes.
                    Ref.WhenShown(f => f.Text == "保存先を選択してください", dialog =>
                    {
                        Point center = dialog.PointToScreen(new Point(dialog.ClientSize.Width / 2, dialog.ClientSize.Height / 2));
                        // Keys are sent from another thread so the UI thread stays free to run the
                        // dialog; ctrl+a replaces the proposed name before the target path is
                        // typed.
                        new System.Threading.Thread(() =>
                        {
                            Ref.Xdotool($"mousemove {center.X} {center.Y} sleep 0.5 key ctrl+a type --delay 10 {target}");
                            Ref.Xdotool("key Return");
                        }).Start();
                    });
                    Ref.Get<ToolStripMenuItem>(form, "_cmsPreview_tsmiSaveNamed").PerformClick();
                }
                string path = Path.Combine(env.Dir, "named.png");
                SaveAs(path);
                // The file must exist at the typed path and have the shot's size.
                using (var image = Image.FromFile(path))
                {
                    Assert.Equal(new Size(1000, 600), image.Size);
                }

                // 書き込めない場所を選ぶと、保存の失敗が知らされる
                bool told = false;
                // A second watcher finds the message box by its runtime type name, records that it
                // appeared, and closes it so the save call can return.
                Ref.WhenShown(f => f.GetType().Name == "MessageBoxForm", box => { told = true; box.Close(); });
                // /proc does not accept new files, so this save fails and the test expects the
                // failure to be shown.
                SaveAs("/proc/named.png");
                Assert.True(told);
            }
        }

        [Fact]
        public void ShotLogCopyLeavesTheClipboardAnImageOfItsOwn()
        {
            using (var env = new MainEnv())
            {
                var form = Ref.Get<cFormShotLog>(env.Main, "_FormShotLog");
                Menu(env, "_cmsTaskTray_tsmiShotLog").PerformClick();
                // One shot gives the log a single item to select.
                env.Main.TakeScreenShot();
                ShotLogList(form).Items[0].Selected = true;

                // コピーしたあと、ログデータの複製は破棄される
                Ref.Get<ToolStripMenuItem>(form, "_cmsPreview_tsmiCopy").PerformClick();
                // クリップボードの持ち主になるのは、メッセージを処理したあと
                Ref.Pump(500);

                // 別のプログラムが読みに来たときに、クリップボードの画像が渡される（Mono はここで画像を直列化する）
                var info = new ProcessStartInfo("timeout", "5 xclip -selection clipboard -t BITMAP -o")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                };
                // xclip runs as a separate process and asks for the clipboard as a bitmap; timeout
                // ends it after five seconds if no owner answers.
                using (var xclip = Process.Start(info))
                {
                    // Output is read asynchronously while this thread pumps messages, because the
                    // clipboard owner is this process and it can only answer xclip while its
                    // messages run.
                    var read = xclip.StandardOutput.ReadToEndAsync();
                    while (!xclip.HasExited) { Ref.Pump(10); }
                    // An exit code of 0 with data shows that the clipboard still held an image
                    // after the copy's log data was released.
                    Assert.Equal(0, xclip.ExitCode);
                    Assert.NotEmpty(read.Result);
                }
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SelectSaveDirectoryTakesTheChosenFolderOnOkOnly(bool ok)
        {
            using (var env = new MainEnv())
            {
                // フォルダ選択ダイアログで Personal を選び、OK か Cancel を押す
                Ref.WhenShown(f => Ref.AllControls(f).Any(c => c.Text == "フォルダを選択してください"), dialog =>
                {
                    // Finds the Personal node under the tree's first root, and the OK or Cancel
                    // button by its text, then turns both into screen points for xdotool.
                    var tree = Ref.AllControls(dialog).OfType<TreeView>().Single();
                    var node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Personal");
                    Point nodeAt = tree.PointToScreen(new Point(node.Bounds.X + 5, node.Bounds.Y + node.Bounds.Height / 2));
                    var button = Ref.AllControls(dialog).OfType<Button>().Single(b => b.Text == (ok ? "OK" : "Cancel"));
                    Point buttonAt = button.PointToScreen(new Point(button.Width / 2, button.Height / 2));
                    // The clicks come from a worker thread because the dialog runs modally on the
                    // UI thread.
                    new System.Threading.Thread(() => Ref.Xdotool(
                        $"mousemove {nodeAt.X} {nodeAt.Y} click 1 sleep 0.5 mousemove {buttonAt.X} {buttonAt.Y} click 1")).Start();
                });
                // Returns only after the dialog has closed.
                Menu(env, "_cmsTaskTray_tsmiSelectSaveDir").PerformClick();

                string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // OK stores the chosen folder; Cancel leaves the save folder at env.Dir.
                Assert.Equal(ok ? personal : env.Dir, Cash(env).NowPreset.SaveDirectory);
            }
        }

        [Fact]
        public void ShotButtonWindowTakesAndClosingUnchecksItsItem()
        {
            using (var env = new MainEnv())
            {
                var item = Menu(env, "_cmsTaskTray_tsmiShotBtn");
                var form = Ref.Get<cFormShotButton>(env.Main, "_FormShotButon");
                // Clicking the item shows the shot-button window and sets its shown flag.
                item.PerformClick();
                Assert.True(form._FlgShowWindow);

                // The window's button takes one shot into the working folder.
                Ref.Get<Button>(form, "_btnSS").PerformClick();
                Assert.Single(Directory.GetFiles(env.Dir, "*.png"));

                // Closing the window itself, rather than using the menu, must clear both the menu
                // check and the flag.
                form.Close();
                Assert.False(item.Checked);
                Assert.False(form._FlgShowWindow);
            }
        }

        [Fact]
        public void ReadPresetMakesACopyOfTheSlotCurrent()
        {
            using (var env = new MainEnv())
            {
                // Drop-down index 2 reads slot ePresetID.e2, whose default name is "Preset3"; item
                // indexes match slot ids, while the default names count from one.
                var item = Menu(env, "_cmsTaskTray_tsmiReadPreset").DropDownItems[2];
                item.PerformClick();

                var cash = Cash(env);
                Assert.Equal("Preset3", cash.NowPreset.Name);
                // The current preset must be a separate object from the slot, so later edits to it
                // leave the slot unchanged.
                Assert.NotSame(cash.RegistPreset[cCash.ePresetID.e2], cash.NowPreset);
            }
        }

        [Fact]
        public void WritePresetStoresACopyAndBothMenusShowItsName()
        {
            using (var env = new MainEnv())
            {
                var cash = Cash(env);
                cash.NowPreset.Name = "mine";
                // Writes the current preset into slot e4 through item 4.
                Menu(env, "_cmsTaskTray_tsmiWritePreset").DropDownItems[4].PerformClick();

                Assert.Equal("mine", cash.RegistPreset[cCash.ePresetID.e4].Name);
                // The slot receives a copy, not the same object.
                Assert.NotSame(cash.NowPreset, cash.RegistPreset[cCash.ePresetID.e4]);
                // After the write, the item's text changes in both the read and the write
                // sub-menus.
                Assert.Equal("mine", Menu(env, "_cmsTaskTray_tsmiReadPreset").DropDownItems[4].Text);
                Assert.Equal("mine", Menu(env, "_cmsTaskTray_tsmiWritePreset").DropDownItems[4].Text);
            }
        }

        [Fact]
        public void ShowInTaskbarUncheckedIsKeptAcrossARestart()
        {
            using (var env = new MainEnv())
            {
                // One click turns showing in the taskbar off, on the form and in the cache
                // together.
                Menu(env, "_cmsTaskTray_tsmiShowTaskbar").PerformClick();
                Assert.False(env.Main.ShowInTaskbar);
                Assert.False(Cash(env).FlgShowInTaskber);
                // Write saves the cache to its file, and the second cFormMain reads it when it is
                // built.
                Cash(env).Write();

                var again = new cFormMain();
                try
                {
                    Assert.False(again.ShowInTaskbar);
                    Assert.False(Ref.Get<ToolStripMenuItem>(again, "_cmsTaskTray_tsmiShowTaskbar").Checked);
                }
                finally
                {
                    // The second form's tray icon is hidden before disposal, as MainEnv does for
                    // the first.
                    Ref.Get<NotifyIcon>(again, "_TaskTray").Visible = false;
                    again.Dispose();
                }
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void PresetNowDialogAppliesOnOkOnly(bool ok)
        {
            using (var env = new MainEnv())
            {
                // Inside the dialog the test edits the name, registers it into slot 3 with the
                // entry button, then closes with OK or Cancel.
                Ref.WhenShown(f => f is cFormPresetNow, dialog =>
                {
                    var editor = Ref.Get<Control>(dialog, "_PresetNow");
                    Ref.Get<TextBox>(Ref.Get<Control>(editor, "_presetcomp"), "_tbName").Text = "edited";
                    Ref.Get<ComboBox>(editor, "_cbEntryPreset").SelectedIndex = 3;
                    Ref.Get<Button>(editor, "_btnEntryPreset").PerformClick();
                    Ref.Get<Button>(dialog, ok ? "_btnOK" : "_btnCancel").PerformClick();
                });
                Menu(env, "_cmsTaskTray_tsmiPresetNow").PerformClick();

                // Cancel must undo both the current-preset change and the slot registration,
                // leaving the default name and "Preset4".
                string expected = ok ? "edited" : "デフォルト";
                Assert.Equal(expected, Cash(env).NowPreset.Name);
                Assert.Equal(ok ? "edited" : "Preset4", Cash(env).RegistPreset[cCash.ePresetID.e3].Name);
                Assert.Equal(ok ? "edited" : "Preset4", Menu(env, "_cmsTaskTray_tsmiReadPreset").DropDownItems[3].Text);
                // Only OK writes the cache file, which then contains the edited name.
                Assert.Equal(ok, File.ReadAllText(cParameter.CashFileName).Contains("Preset:edited"));
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void PresetRegistDialogAppliesOnOkOnly(bool ok)
        {
            using (var env = new MainEnv())
            {
                // Picks list index 1 (slot e1) and renames it inside the dialog.
                Ref.WhenShown(f => f is cFormPresetRegist, dialog =>
                {
                    var editor = Ref.Get<Control>(dialog, "_PresetRegist");
                    Ref.Get<ComboBox>(editor, "_cbSelectRegist").SelectedIndex = 1;
                    Ref.Get<TextBox>(Ref.Get<Control>(editor, "_presetcompRegist"), "_tbName").Text = "renamed";
                    Ref.Get<Button>(dialog, ok ? "_btnOK" : "_btnCancel").PerformClick();
                });
                Menu(env, "_cmsTaskTray_tsmiPresetRegist").PerformClick();

                // With Cancel the slot keeps its default "Preset2", and both menus keep that text.
                string expected = ok ? "renamed" : "Preset2";
                Assert.Equal(expected, Cash(env).RegistPreset[cCash.ePresetID.e1].Name);
                Assert.Equal(expected, Menu(env, "_cmsTaskTray_tsmiReadPreset").DropDownItems[1].Text);
                Assert.Equal(expected, Menu(env, "_cmsTaskTray_tsmiWritePreset").DropDownItems[1].Text);
                Assert.Equal(ok, File.ReadAllText(cParameter.CashFileName).Contains("Preset:renamed"));
            }
        }
    }
}
