/*
 * Runs the program from the tray through an invisible main form (opacity 0, borderless). It owns
 * one cCash object that holds the current and registered presets and is shared with the log and
 * mix windows. A timer polls the keyboard: while Q is held, W, R or D triggers a screenshot, range
 * selection or save-folder selection. Tray menu checkboxes show or hide the child windows through
 * their _FlgShowWindow flags. Closing a child window is cancelled and turned into unchecking its
 * menu item. Closing this form runs AppEnd, which writes the cache and ends the process.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Source.MyComponent.PictureLog;
using Source.MyComponent.SystemInput;
using Source.MyForm.FormBackupLog;
using Source.MyForm.FormCaptcha;
using Source.MyForm.FormMix;
using Source.MyForm.FormPresetNow;
using Source.MyForm.FormPresetRegist;
using Source.MyForm.FormShotLog;
using Source.MyForm.FormshotButton;
using Source.MySystem.Cash;
using Source.MySystem.KeyStatus;
using Source.SystemParameters;

namespace Source.MyForm.FormMain
{
    public partial class cFormMain: Form
    {
        #region プロパティ

        #endregion プロパティ
        #region フィールド実態

        /// <summary>
        /// Shared settings store; it must be initialised before any child form's Init or the preset
        /// menus read it.
        /// </summary>
        cCash _Cash;
        /// <summary>
        /// The child windows are created once in Init and only shown or hidden afterwards, never
        /// recreated.
        /// </summary>
        cFormBackupLog _FormBackupLog;
        cFormShotLog _FormShotLog;
        cFormShotButton _FormShotButon;
        cFormMix _FormMix;
        #endregion フィールド実態
        #region メソッド
        /// <summary>
        /// Runs from the constructor after InitializeComponent, because it uses the
        /// designer-created menu items and timer.
        /// </summary>
        void Init()
        {
            #region

            _Cash       = new cCash();
            _Cash.Init(cParameter.CashFileName);

            _FormBackupLog          = new cFormBackupLog();
            _FormBackupLog.Init(_Cash);
            _FormBackupLog._FlgShowWindow = false;
            _FormBackupLog.FormClosing+= this.Event_FormClosing_FormBackupLog;

            _FormShotLog            = new cFormShotLog();
            _FormShotLog.Init(_Cash);
            _FormShotLog._FlgShowWindow = false;
            _FormShotLog.FormClosing+= this.Event_FormClosing_FormShotLog;

            _FormShotButon          = new cFormShotButton();
            _FormShotButon._FlgShowWindow = false;
            _FormShotButon.FormClosing+= this.Event_FormClosing_FormShotButon;

            _FormMix                = new cFormMix();
            _FormMix.Init(_Cash);
            _FormMix.FormClosing+= this.Event_FormClosing_FormMix;


            // Needs _Cash already loaded, because item texts come from RegistPreset names.
            this.Update_DropDownItems_PresetItem();
            #endregion
            #region 設定読み込み
            _cmsTaskTray_tsmiShowTaskbar.Checked    = _Cash.FlgShowInTaskber;
            // Applies the stored taskbar flag to ShowInTaskbar; the handler ignores its arguments,
            // so null is acceptable here.
            Event_Click_TaskTray_ShowTaskbar(null , null);
            #endregion
            // Polling starts only after every form and the cache exist, since UpdateInput can
            // reach all of them.
            _timer.Start();
        }
        void AppEnd()
        {
            // Persists settings first, so they are written even if the steps below fail.
            _Cash.Write();
            try
            {
                // A failure to delete is caught, so shutdown continues.
                System.IO.Directory.Delete(cParameter.TmpDirectory);
            }
            catch (Exception err)
            {

               var hResult = err.HResult;
            }
            // Mono ではトレイアイコンが表示されたまま破棄するとプロセスが終わらないので、先に隠す
            _TaskTray.Visible = false;
            // Disposes the form before exiting the loop, after the tray icon is hidden.
            Dispose();
            if (Application.MessageLoop)
            {
                // WinForms app
                Application.Exit();
            }
            else
            {
                // Console app
                Environment.Exit(0);
            }
        }
        /// <summary>
        /// Rebuilds both preset submenus with one item per ePresetID value. The read and write
        /// menus get separate item instances, because a ToolStripItem can belong to only one item
        /// collection. Tag carries the enum value that the click handlers cast back.
        /// </summary>
        void Update_DropDownItems_PresetItem()
        {
            _cmsTaskTray_tsmiReadPreset.DropDownItems.Clear();
            _cmsTaskTray_tsmiWritePreset.DropDownItems.Clear();
            foreach (cCash.ePresetID e in System.Enum.GetValues(typeof(cCash.ePresetID)))
            {
                ToolStripMenuItem Item = new ToolStripMenuItem();
                Item.Text = _Cash.RegistPreset[e].Name;
                Item.Tag= e;
                this._cmsTaskTray_tsmiReadPreset.DropDownItems.Add(Item);

                Item = new ToolStripMenuItem();
                Item.Text = _Cash.RegistPreset[e].Name;
                Item.Tag = e;
                this._cmsTaskTray_tsmiWritePreset.DropDownItems.Add(Item);
            }

        }

        void UpdateInput()
        {
            _systeminput.Update();
            // Q acts as a modifier: with it not held, no other key is checked.
            if (false == _systeminput.Judge_Input(Keys.Q ,cKeyStatus.eInputType.Press))
            {
                return;
            }
            // Only one action runs per poll, tested in the order W, R, D.
            if (_systeminput.Judge_Input(Keys.W, cKeyStatus.eInputType.Trigger))
            {
                //スクリーンショット撮影
                TakeScreenShot();
                return;
            }
            if (_systeminput.Judge_Input(Keys.R, cKeyStatus.eInputType.Trigger))
            {
                //範囲指定
                ShowRangeSelect();
                return;
            }
            if (_systeminput.Judge_Input(Keys.D, cKeyStatus.eInputType.Trigger))
            {
                ShowSelectSaveDirectory();
                return;
            }
            return;
        }

        /// <summary>
        /// Captures NowPreset.Range and saves it to NowPreset.SaveDirectory in NowPreset.Format,
        /// named from the current time. When flgGetBitmap is true, the caller gets the bitmap and
        /// becomes responsible for it. Otherwise the log entry is disposed here, and the method
        /// returns null.
        /// </summary>
        public Bitmap TakeScreenShot(bool flgGetBitmap = false)
        {
            var Preset = _Cash.NowPreset;

            var now = DateTime.Now;
            var LogDeta = new cPictureLog.cLogDeta();
            LogDeta.realName = cParameter.GetText_Time(now);
            LogDeta.showName = cParameter.GetText_ShortTime(now);
            LogDeta.bitmap = Source.MySystem.ScreenShot.cScreenShot.Take(Preset.Range);



            // A failed capture returns null without saving or logging anything.
            if (null == LogDeta.bitmap)
            {
                return null;
            }

            Source.MySystem.ScreenShot.cScreenShot.Save(LogDeta.bitmap, Preset.SaveDirectory, LogDeta.realName, Preset.Format);

            _FormShotLog.AddPicture(LogDeta);

            if (flgGetBitmap)
            {
                return LogDeta.bitmap;

            }
            else
            {
                LogDeta.Dispose();
            }

            return null;
        }

        public void ShowRangeSelect()
        {
            cFormCaptcha FormCaptcha = new cFormCaptcha();
            // The range is stored and written to the cache immediately only when ShowEx returns
            // true. The dialog is closed and disposed in either case.
            if (FormCaptcha.ShowEx(_Cash.NowPreset.Range))
            {
                _Cash.NowPreset.Range = FormCaptcha.ReturnRange;
                _Cash.Write();
            }

            FormCaptcha.Close();
            FormCaptcha.Dispose();
        }
        public void ShowSelectSaveDirectory()
        {
            string path = cParameter.Show_OpenFileDaialog(_Cash.NowPreset.SaveDirectory);
            // An empty path means the dialog was cancelled, so the current directory is kept. A
            // new path is persisted later, when _Cash.Write runs.
            if ("" != path)
            {
                _Cash.NowPreset.SaveDirectory = path;
            }

        }

        public void ShowPresetNow()
        {
            // The tray menu is detached while the modal dialog is open, so it cannot be opened
            // meanwhile. It is restored afterwards.
            var backup = _TaskTray.ContextMenuStrip;
            this._TaskTray.ContextMenuStrip = null;
            cFormPresetNow FormPresetNow = new cFormPresetNow();
            FormPresetNow.Init(_Cash);
            FormPresetNow.TopMost = true;
            FormPresetNow.ShowDaialogEx();
            FormPresetNow.Dispose();
            this._TaskTray.ContextMenuStrip = backup;

            // Rebuilds the submenus so their texts match the current RegistPreset names.
            Update_DropDownItems_PresetItem();

        }
        public void ShowPresetRegist()
        {
            var backup = _TaskTray.ContextMenuStrip;
            this._TaskTray.ContextMenuStrip = null;
            cFormPresetRegist FormPresetRegist = new cFormPresetRegist();
            FormPresetRegist.Init(_Cash);
            FormPresetRegist.TopMost = true;
            FormPresetRegist.ShowDaialogEx();
            FormPresetRegist.Dispose();
            this._TaskTray.ContextMenuStrip = backup;

            Update_DropDownItems_PresetItem();

        }

        public void ShowBackupLog(bool flgTopMust = false)
        {
            this._FormBackupLog._FlgShowWindow  = true;
            _FormBackupLog.TopMost              = flgTopMust;
            // Setting Checked also fires the item's CheckedChanged handler, which writes the same
            // flag again.
            this._cmsTaskTray_tsmiBackupLog.Checked = this._FormBackupLog._FlgShowWindow;
        }
        public void ShowShotLog(bool flgTopMust = false)
        {
            this._FormShotLog._FlgShowWindow    = true;
            _FormShotLog.TopMost                = flgTopMust;
            this._cmsTaskTray_tsmiShotLog.Checked = this._FormShotLog._FlgShowWindow;
        }

        public void ShowMix()
        {
            this._FormMix._FlgShowWindow = true;
            // Fires Event_CheckedChanged_TaskTray_ShowMix, which also sets the flag.
            this._cmsTaskTray_tsmiShowMix.Checked = true;
        }
        public void OpenSaveDir()
        {
            try
            {
                // Passing a directory path to Process.Start opens it in the shell; any failure is
                // caught and ignored.
                Process.Start(this._Cash.NowPreset.SaveDirectory);
            }
            catch (Exception e)
            {

                e.HResult.ToString();
            }

        }

        #endregion メソッド
        #region コンストラクタ
        public cFormMain()
        {
            InitializeComponent();
            Icon = cParameter.IconHandle;
            // Assigns the same icon to both the form and the tray icon.
            _TaskTray.Icon = Icon = cParameter.IconHandle;
            Init();
        }
        #endregion コンストラクタ
        #region イベント
        private void Event_FormClosing_My(object sender , FormClosingEventArgs e)
        {
            AppEnd();
        }


        #region メニューイベント

        /// <summary>
        /// Close raises FormClosing, so exiting from the menu also goes through AppEnd.
        /// </summary>
        private void Event_Click_TaskTray_Click_Exit(object sender , EventArgs e)
        {
            Close();

        }
        private void Event_CheckedChanged_TaskTray_ShowBackupLog(object sender , EventArgs e)
        {
            bool flgShow = _cmsTaskTray_tsmiBackupLog.Checked;

            _FormBackupLog._FlgShowWindow = flgShow;
        }

        /// <summary>
        /// Wired to both CheckedChanged and Click, so one click can run it twice with the same
        /// result.
        /// </summary>
        private void Event_CheckedChanged_TaskTray_ShowShotLog(object sender , EventArgs e)
        {
            bool flgShow = _cmsTaskTray_tsmiShotLog.Checked;
            _FormShotLog._FlgShowWindow = flgShow;
        }

        private void Event_DropDownItemClicked_TaskTray_ReadPresetdItem(object sender , ToolStripItemClickedEventArgs e)
        {
            var item = (ToolStripMenuItem)e.ClickedItem;
            var id = (cCash.ePresetID)item.Tag;
            // Stores a clone rather than the registered object itself, so NowPreset and the slot
            // are separate references.
            _Cash.NowPreset = _Cash.RegistPreset[id].Clone();

        }

        private void Event_DropDownItemClicked_TaskTray_WritePresetItem(object sender , ToolStripItemClickedEventArgs e)
        {
            var item = (ToolStripMenuItem)e.ClickedItem;
            var id = (cCash.ePresetID)item.Tag;
            // Overwrites the slot with a clone of the current preset, then rebuilds the menus so
            // the slot's name is shown.
            _Cash.RegistPreset[id] = _Cash.NowPreset.Clone();
            this.Update_DropDownItems_PresetItem();
        }

        private void Event_Click_TaskTray_ShowShotBtn(object sender , EventArgs e)
        {
            bool flgShow = this._cmsTaskTray_tsmiShotBtn.Checked;
            this._FormShotButon._FlgShowWindow = flgShow;
        }


        /// <summary>
        /// Copies the checkbox into the cache and applies it. Init calls this after loading the
        /// cached value into the checkbox.
        /// </summary>
        private void Event_Click_TaskTray_ShowTaskbar(object sender , EventArgs e)
        {
            this._Cash.FlgShowInTaskber = _cmsTaskTray_tsmiShowTaskbar.Checked;
            this.ShowInTaskbar = _Cash.FlgShowInTaskber;
        }

        private void Event_Click_TaskTray_PresetRegist(object sender , EventArgs e)
        {
            this.ShowPresetRegist();
        }

        private void Event_Click_TaskTray_RangeSelect(object sender , EventArgs e)
        {
            this.ShowRangeSelect();
        }

        private void Event_Click_cmsTaskTray_tsmiSaveDir(object sender , EventArgs e)
        {
            this.ShowSelectSaveDirectory();
        }

        private void Event_Click_TaskTray_Take(object sender , EventArgs e)
        {
            this.TakeScreenShot();
        }

        private void Event_Click_TaskTray_PresetNow(object sender , EventArgs e)
        {
            this.ShowPresetNow();
        }

        private void Event_CheckedChanged_TaskTray_ShowMix(object sender , EventArgs e)
        {
            bool flg = this._cmsTaskTray_tsmiShowMix.Checked;
            this._FormMix._FlgShowWindow = flg;
        }
        private void Event_Click_TaskTray_ShowSelectDir(object sender , EventArgs e)
        {
            OpenSaveDir();
        }

        #endregion
        private void Event_Tick_timer(object sender , EventArgs e)
        {
            // The timer is stopped while input is handled, because actions such as ShowRangeSelect
            // open modal dialogs whose message loop would otherwise keep delivering Tick events.
            // Those events would re-enter UpdateInput.
            _timer.Stop();
            UpdateInput();
            _timer.Start();
        }
        private void Event_FormClosing_FormShotButon(object sender , FormClosingEventArgs e)
        {
            // Cancelling keeps the form alive for reuse. This handler clears the flag directly,
            // because the shot-button item uses a Click handler rather than CheckedChanged.
            e.Cancel = true;
            this._FormShotButon._FlgShowWindow = false;
            this._cmsTaskTray_tsmiShotBtn.Checked = false;
        }

        private void Event_FormClosing_FormBackupLog(object sender , FormClosingEventArgs e)
        {
           e.Cancel = true;
           // Unchecking fires the CheckedChanged handler, which hides the window by clearing its
           // flag.
           _cmsTaskTray_tsmiBackupLog.Checked = false;
        }
        private void Event_FormClosing_FormShotLog(object sender , FormClosingEventArgs e)
        {
            e.Cancel = true;
            _cmsTaskTray_tsmiShotLog.Checked = false;
        }

        private void Event_FormClosing_FormMix(object sender , FormClosingEventArgs e)
        {
            e.Cancel = true;
            // Same as for the logs: CheckedChanged clears the mix window's flag.
            _cmsTaskTray_tsmiShowMix.Checked = false;
        }
        #endregion Event
    }
}
