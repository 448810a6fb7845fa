/*
 * Provides the environment the UI tests share. MainEnv gives each test its own temporary folder as
 * the current directory, and can build cFormMain and store it in Program.formMain; Dispose undoes
 * this in reverse. Ref reaches private members by reflection and answers modal dialogs from a
 * timer. It also pumps messages so form timers run, and sends X input through xdotool. Parallel
 * runs are turned off because every test changes the process's current directory and several drive
 * the same X display and open-forms list.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Source.MyForm.FormMain;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    /// <summary>
    /// 一時フォルダを作業フォルダにして、プログラムと同じようにメインフォームを組み立てる
    /// </summary>
    public sealed class MainEnv : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps each test's folder separate.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "program-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured at construction so that Dispose can restore it.
        /// </summary>
        private readonly string _OldDir = Environment.CurrentDirectory;
        public cFormMain Main;

        public MainEnv(bool withMain = true)
        {
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
            if (withMain)
            {
                Main = new cFormMain();
                // Stored in the static field so that code which looks up the main form there finds
                // this one.
                global::Main.Program.formMain = Main;
            }
        }

        public void Dispose()
        {
            if (Main != null)
            {
                // 終了時と同じく、トレイアイコンを隠してから破棄する
                Ref.Get<NotifyIcon>(Main, "_TaskTray").Visible = false;
                // The child forms held by the main form are disposed explicitly before the main
                // form.
                foreach (string name in new[] { "_FormBackupLog", "_FormShotLog", "_FormShotButon", "_FormMix" })
                {
                    Ref.Get<Form>(Main, name).Dispose();
                }
                Main.Dispose();
            }
            Environment.CurrentDirectory = _OldDir;
            // Delete can fail with IOException while files are still in use; the folder is then
            // left in place.
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// 非公開のコントロールやハンドラに触れる
    /// </summary>
    public static class Ref
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Walks up through the base types, because GetField on a derived type does not return
        /// private fields declared in a base class.
        /// </summary>
        public static T Get<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) { return (T)f.GetValue(target); }
            }
            // Thrown when no type in the chain has the field, naming the runtime type.
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // Looks only on the runtime type; overloads with the same name make GetMethod throw
            // AmbiguousMatchException, so the name must be unique there.
            return target.GetType().GetMethod(name, All).Invoke(target, args);
        }

        /// <summary>
        /// モーダルで開いたフォームに、表示されたところで操作をする（ユーザーの代わり）
        /// </summary>
        public static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread, so it keeps firing inside the modal loop
            // that ShowDialog runs while the caller is blocked.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!form.Visible || !match(form)) { continue; }
                    // Stopped and disposed before act runs, so the action happens once even if it
                    // opens another modal loop.
                    timer.Stop();
                    timer.Dispose();
                    act(form);
                    return;
                }
            };
            timer.Start();
        }

        public static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                // Depth-first, yielding each control before its children.
                foreach (Control child in AllControls(c)) { yield return child; }
            }
        }

        /// <summary>
        /// 指定時間メッセージを処理する（タイマーを動かす）
        /// </summary>
        public static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                // DoEvents runs pending messages, timer ticks included; Sleep keeps the loop from
                // spinning.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// X サーバーにキーを送る（xdotool）
        /// </summary>
        public static void Xdotool(string args)
        {
            using (var p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false }))
            {
                // Waits so the input has been sent to the X server before the caller's next step.
                p.WaitForExit();
            }
        }
    }
}
