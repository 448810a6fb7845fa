/*
 * Exercises the reusable form controls and the key-state tracker on their own, outside the main
 * form, by reaching their private fields and handlers through Ref. Each test builds one component
 * and drives it the way a user would: real key events through xdotool, synthetic mouse events, or
 * direct OnClick calls. It then checks the value the component exposes. The last test checks rules
 * of the Windows API Code Pack types the program links against. The key test needs an X display
 * and the xdotool binary.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.ApplicationServices;
using Microsoft.WindowsAPICodePack.Dialogs;
using Source.MyComponent.ColorTrackBar;
using Source.MyComponent.PicturePreview;
using Source.MyComponent.PresetRegist;
using Source.MyComponent.SelectedPanel;
using Source.MyComponent.SelectedPanelItem;
using Source.MyComponent.SystemInput;
using Source.MyComponent.TrackbarNumUpDown;
using Source.MySystem.Cash;
using Source.MySystem.KeyStatus;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 呼び出し側がフォームに載せる部品と、ホットキー
    /// </summary>
    public class ComponentTests
    {
        [Fact]
        public void HotkeyReportsHeldAndNewlyPressedKeysFromTheKeyboard()
        {
            // Before any Update call no key is reported, so both the held check and the edge check
            // start false.
            var input = new cSystemInput();
            Assert.False(input.Judge_Input(Keys.Q, cKeyStatus.eInputType.Press));
            Assert.False(input.Judge_Input(Keys.W, cKeyStatus.eInputType.Trigger));
            try
            {
                // xdotool presses the keys on the real X server, and Update must run afterwards
                // before the tracker reports them.
                Ref.Xdotool("keydown q keydown w");
                input.Update();
                Assert.True(input.Judge_Input(Keys.Q, cKeyStatus.eInputType.Press));
                Assert.True(input.Judge_Input(Keys.W, cKeyStatus.eInputType.Trigger));

                // A second Update with W still held turns Trigger off but keeps Press on, so
                // Trigger is true only on the first sample after the key goes down.
                input.Update();
                Assert.False(input.Judge_Input(Keys.W, cKeyStatus.eInputType.Trigger));
                Assert.True(input.Judge_Input(Keys.W, cKeyStatus.eInputType.Press));
            }
            finally
            {
                // The keys are released in finally so that a failed assertion does not leave them
                // held for later tests.
                Ref.Xdotool("keyup w keyup q");
            }
            // Release is expected on the sample taken right after Q goes up.
            input.Update();
            Assert.True(input.Judge_Input(Keys.Q, cKeyStatus.eInputType.Release));
        }

        [Fact]
        public void ColorTrackBarGivesTheColourSetByTheBoxesAndTheBar()
        {
            var bar = new cColorTrackBar();
            int raised = 0;
            bar._Event_ValueChanged += (s, e) => raised++;

            // Child field names are in ARGB order, and values[i] goes into the box named names[i],
            // so the expected colour is FromArgb(10, 20, 30, 40).
            string[] names = { "_tnudAlpha", "_tnudRed", "_tnudGreen", "_tnudBlue" };
            int[] values = { 10, 20, 30, 40 };
            for (int i = 0; i < 4; i++)
            {
                Ref.Get<NumericUpDown>(Ref.Get<Control>(bar, names[i]), "_numericUpDown").Value = values[i];
            }
            Assert.Equal(Color.FromArgb(10, 20, 30, 40), bar.GetColor());
            // Each box edit raises one value-changed event, four in total.
            Assert.Equal(4, raised);

            // バーの左端をクリックすると 0 になる
            var red = Ref.Get<Control>(bar, "_tnudRed");
            // Calls the track-bar mouse-down handler at x = 0; the expected red of 0 shows that a
            // click at the left edge gives the bar's minimum.
            Ref.Call(red, "Event_MouseDown_trackBar", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 5, 0));
            Assert.Equal(Color.FromArgb(10, 0, 30, 40), bar.GetColor());

            // コードから変えた上限と値は、バーと数値ボックスにも効く
            var green = (cTrackbarNumUpDown)Ref.Get<Control>(bar, "_tnudGreen");
            var greenBox = Ref.Get<NumericUpDown>(green, "_numericUpDown");
            // A value set from code must reach the numeric box as well.
            green._ValueNow = 80;
            Assert.Equal(80, greenBox.Value);
            green._ValueMax = 100;
            // After the maximum is raised to 100, a click 10 px inside the bar's right edge is
            // expected to give 100, so the new maximum reaches the bar's scale.
            int right = Ref.Get<TrackBar>(green, "_trackBar").Width - 10;
            Ref.Call(green, "Event_MouseDown_trackBar", null, new MouseEventArgs(MouseButtons.Left, 1, right, 5, 0));
            Assert.Equal(100, greenBox.Value);
            Assert.Equal(Color.FromArgb(10, 0, 100, 40), bar.GetColor());
        }

        [Fact]
        public void PresetRegistResetShowsTheKeptPresetsAndTakesLaterEdits()
        {
            var cash = new cCash();
            var editor = new cPresetRegist();
            // Init receives the cache's registered presets, and the editor is then driven through
            // its combo box and its name box.
            editor.Init(cash.RegistPreset);
            var list = Ref.Get<ComboBox>(editor, "_cbSelectRegist");
            var name = Ref.Get<TextBox>(Ref.Get<Control>(editor, "_presetcompRegist"), "_tbName");
            // Selects list index 1, shown as "Preset2", and types a name that ResetPreset is
            // expected to throw away.
            list.SelectedIndex = 1;
            name.Text = "discarded";

            // ResetPreset reloads from the presets passed to Init, so both the list entry and the
            // name box go back to the kept name.
            editor.ResetPreset();
            Assert.Equal("Preset2", list.Items[1]);
            Assert.Equal("Preset2", name.Text);

            // Edits made after the reset still reach the preset that GetRegistPreset returns; list
            // index 1 corresponds to ePresetID.e1.
            name.Text = "kept";
            Assert.Equal("kept", editor.GetRegistPreset()[cCash.ePresetID.e1].Name);
        }

        [Fact]
        public void PicturePreviewStartsNoDragWhenItsFileCannotBeWritten()
        {
            using (var env = new MainEnv(false))
            using (var bitmap = new Bitmap(4, 4))
            {
                // The folder "missing" is never created, so the drag file cannot be written.
                string missing = Path.Combine(env.Dir, "missing", "drag.png");
                var preview = new cPicturePreview { Image = bitmap, _FileNameDandD = missing };
                // A left mouse-down is what starts a drag; the test expects it to return without
                // writing the file.
                Ref.Call(preview, "Event_MouseDown", preview, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                Assert.False(File.Exists(missing));
            }
        }

        [Fact]
        public void SelectedPanelReturnsTheToggledCellsByRowAndColumn()
        {
            // A 3 x 2 grid; Create builds the cells, and the checks below show they appear in
            // Controls row by row.
            var panel = new cSelectedPanel { Size = new Size(300, 200), ItemNumX = 3, ItemNumY = 2 };
            panel.Create();
            var items = panel.Controls.Cast<cSelectedPanelItem>().ToList();

            // Cell 5 is row 1, column 2, and cell 3 is row 1, column 0; cell 1 is clicked twice,
            // so its state returns to false.
            Ref.Call(items[5], "OnClick", EventArgs.Empty);
            Ref.Call(items[1], "OnClick", EventArgs.Empty);
            Ref.Call(items[1], "OnClick", EventArgs.Empty);
            Ref.Call(items[3], "OnClick", EventArgs.Empty);

            // The array is indexed [row, column], so its shape is 2 x 3, while the returned width
            // and height are 3 and 2.
            var (checkedData, width, height) = panel.GetAry_CheckedData();
            Assert.Equal((3, 2), (width, height));
            Assert.Equal(new[,] { { false, false, false }, { true, false, true } }, checkedData);
        }

        /// <summary>
        /// A minimal concrete DialogControl, so that the base class's constructors and name rules
        /// can be called.
        /// </summary>
        class Control1 : DialogControl
        {
            public Control1() { }
            public Control1(string name) : base(name) { }
        }

        [Fact]
        public void CodePackRecoverySettingsTextAndDialogControlNameRules()
        {
            Func<object, int> callback = state => 0;
            // The text of RecoverySettings is expected to include the callback's method, the state
            // object and the number 500 that was passed in.
            string text = new RecoverySettings(new RecoveryData(callback, "state-1"), 500).ToString();
            Assert.Contains(callback.Method.ToString(), text);
            Assert.Contains("state-1", text);
            Assert.Contains("500", text);

            // An empty name is rejected, and a name given at construction cannot be changed
            // afterwards.
            Assert.Throws<ArgumentException>(() => new Control1(""));
            var named = new Control1("first");
            Assert.Throws<InvalidOperationException>(() => named.Name = "second");
            Assert.Equal("first", named.Name);

            // The parameterless constructor still gets its own Id, and controls with different Ids
            // are not equal.
            var other = new Control1();
            Assert.NotEqual(named.Id, other.Id);
            Assert.NotEqual(named, other);
        }
    }
}
