/*
 * Runs the screenshot app as a single instance. A named mutex, created with initial ownership,
 * detects a copy that is already running; that copy is told so and this one exits. Otherwise the
 * main form is built, kept in a static field so other forms can call into it, and run until it
 * closes.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Main
{
    //スクリーンショットを撮影するアプリです
    public static class Program
    {
        //メインフォームを格納する
        public static Source.MyForm.FormMain.cFormMain formMain;

        /// <summary>
        /// アプリケーションのメインエントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //起動済みなら終了する
            Mutex mutex = new Mutex(true, "Kansuku", out bool flgMake);
            // flgMake is false when the named mutex already existed, so another process created it
            // first.
            if (!flgMake)
            {
                //メッセージボックスを出して終了する
                MessageBox.Show("すでに起動中です。\rタスクトレイを確認してください。","艦すく");
                mutex.Close();
                return;
            }

            //新規起動なら起動処理を行う
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            formMain = new Source.MyForm.FormMain.cFormMain();
            Application.Run(formMain);

            // This is reached only after the message loop ends; this process owns the mutex
            // because it created it with initiallyOwned set to true.
            mutex.ReleaseMutex();
            mutex.Close();
        }
    }
}
