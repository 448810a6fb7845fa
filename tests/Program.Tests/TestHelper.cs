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
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "kansuku-test-" + Guid.NewGuid().ToString("N"));
        private readonly string _OldDir = Environment.CurrentDirectory;
        public cFormMain Main;

        public MainEnv(bool withMain = true)
        {
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
            if (withMain)
            {
                Main = new cFormMain();
                global::Main.Program.formMain = Main;
            }
        }

        public void Dispose()
        {
            if (Main != null)
            {
                // 終了時と同じく、トレイアイコンを隠してから破棄する
                Ref.Get<NotifyIcon>(Main, "_TaskTray").Visible = false;
                Main.Dispose();
            }
            Environment.CurrentDirectory = _OldDir;
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// 非公開のコントロールやハンドラに触れる
    /// </summary>
    public static class Ref
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) { return (T)f.GetValue(target); }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, All).Invoke(target, args);
        }

        /// <summary>
        /// X サーバーにキーを送る（xdotool）
        /// </summary>
        public static void Xdotool(string args)
        {
            using (var p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
        }
    }
}
