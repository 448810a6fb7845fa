/*
 * Keeps the app's persisted settings, the current preset and one registered preset per ePresetID,
 * and saves them to or loads them from a line-based text file. The constructor fills the registry
 * with defaults. Init then creates and writes the file if it is missing, or reads it otherwise.
 * Read consumes lines in exactly the order Write emits them: three settings groups separated by
 * blank lines, then the current preset, then every registered preset, each followed by a blank
 * line. Changing either method's line layout without the other shifts every later field.
 */
using Source.DetaType.NumberEx;
using Source.DetaType.StringEx;
using Source.MySystem.Preset;
using Source.MySystem.ScreenShot;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Source.MySystem.Cash
{
    public class cCash
    {
        //パス系
        private bool _BackupLogUse = false;
        /// <summary>
        /// Set by Init. Read and Write both use it, so neither works before Init.
        /// </summary>
        private string _CashFileName = "";
        //プリセット系
        private cPreset _NowPreset = new cPreset("デフォルト");
        private cRegistPreset _RegistPreset = new cRegistPreset();

        //アプリケーションの挙動
        private bool _FlgShowInTaskber = true;
        /// <summary>
        /// Defaults used until a file is read: 6 log entries, 10 backup entries and 10000 ms
        /// between backups.
        /// </summary>
        private uint _ShotLogStockMax = 6;
        private uint _BackupLogStockMax = 10;
        private int _BackupLogInterval = 10 * 1000;           // 10sec = 1000msec * 10

        //最初は適当埋め
        public cCash()
        {
            //デフォルトのプリセットを、事前に指定した分だけ作る
            int counter = 1;
            // One preset per enum value, named from 1 upward; with e0..e5 that gives Preset1 to
            // Preset6.
            foreach (ePresetID id in Enum.GetValues(typeof(ePresetID)))
            {
                _RegistPreset.Add(id, new cPreset("Preset" + counter.ToString()));
                counter++;
            }
        }

        //キャッシュファイルの初期化 ファイルパスを渡す
        public bool Init(string cashFileName)
        {
            //ファイル名とパスを格納
            _CashFileName = cashFileName;

            //ファイルの読み取り
            if (!File.Exists(_CashFileName))
            {
                //初期値でファイルを作る
                //ファイルの作成に失敗->　実行失敗を返す
                if (!CreateFile()) { return false; }

                //初期値で上書き
                Write();
            }
            else
            {
                //ファイルの読み取りに失敗しても続行する
                try
                {
                    // A failed read is ignored and Init still returns true. If an exception occurs
                    // partway through, the fields read before it keep their new values and the
                    // rest keep their defaults.
                    Read();
                }
                catch (Exception e)
                {
                    int code = e.HResult;
                }
            }

            //正常終了
            return true;
        }

        //格納先にしたがって読み込みを行う
        private bool Read()
        {
            //アプリケーションの起動に必須ではないので読み取り失敗でも再作成したら危険なのでやらない
            StreamReader sr = null;
            // Returns false without touching any field when the file cannot be opened.
            try
            {
                sr = new StreamReader(_CashFileName);
            }
            catch (Exception e)
            {
                int code = e.HResult;
                return false;
            }

            // 途中で読み取りに失敗しても、ファイルは必ず閉じる
            try
            {
                //一字抜かすのも気持ち悪いので、めんどくさくてもちゃんと記載しておく
                string strBuffer = "";

                //アプリケーションのタスクトレイの表示
                strBuffer = sr.ReadLine();                                                 //[FlgShowInTaskber:true]
                // bool.ToString writes "True" or "False", so any other text after the key, such as
                // lowercase "true", reads as false.
                if ("True" == strBuffer.SubstringEx(':', false))                           //true
                {
                    _FlgShowInTaskber = true;
                }
                else
                {
                    _FlgShowInTaskber = false;
                }

                //スクショログ情報
                strBuffer = sr.ReadLine();                                                 //空白
                // The blank separator line was just read and discarded; this line carries the log
                // limit.
                strBuffer = sr.ReadLine();                                                 //[ShotLogStockMax:0~100]
                _ShotLogStockMax = strBuffer.SubstringEx(':', false).ToUInt32();           //100

                //能動ログ情報
                strBuffer = sr.ReadLine();                                                 //空白
                strBuffer = sr.ReadLine();                                                 //[BackupLogUse:true]
                if ("True" == strBuffer.SubstringEx(':', false)) 
                {
                    _BackupLogUse = true;
                }
                else
                {
                    _BackupLogUse = false;
                }

                strBuffer = sr.ReadLine();                                                 //[BackupLogStockMax:0~100]
                _BackupLogStockMax = strBuffer.SubstringEx(':', false).ToUInt32();         //100

                strBuffer = sr.ReadLine();                                                 //[BackupLogInterval:0~10000]
                // The interval is written without ToString but is still plain decimal digits, so
                // ToInt32 reads it back.
                _BackupLogInterval = strBuffer.SubstringEx(':', false).ToInt32();          //10000

                //空白
                strBuffer = sr.ReadLine();

                //現在のプリセット
                ReadPreset(sr, _NowPreset);

                //空白
                strBuffer = sr.ReadLine();

                //登録したプリセット
                foreach(ePresetID id in Enum.GetValues(typeof(ePresetID)))
                {
                    //ディッショナリが参照型なので書き換え可能
                    ReadPreset(sr, _RegistPreset[id]);

                    //空改行
                    strBuffer = sr.ReadLine();
                }
            }
            finally
            {
                //読み込みの終了
                sr.Close();
            }

            //エラーなく終了したら
            return true;
        }

        //格納先にしたがって保存を行う
        public bool Write()
        {
            //アプリケーションの起動に必須ではないので書き込み失敗でも再作成したら危険なのでやらない
            StreamWriter sw = null;
            try
            {
                // append is false, so each save rewrites the whole file.
                sw = new StreamWriter(_CashFileName, false);
            }
            catch (Exception e)
            {
                int code = e.HResult;
                return false;
            }

            //アプリケーションのタスクトレイの表示
            sw.WriteLine("FlgShowInTaskber:" + _FlgShowInTaskber.ToString());
            // Blank separator lines are part of the format; Read skips one at each matching
            // position.
            sw.WriteLine("");
            //スクショログ情報
            sw.WriteLine("ShotLogStockMax:" + _ShotLogStockMax.ToString());
            sw.WriteLine("");
            //自動ログ情報
            sw.WriteLine("BackupLogUse:" + _BackupLogUse.ToString());
            sw.WriteLine("BackupLogStockMax:" + _BackupLogStockMax.ToString());
            sw.WriteLine("BackupLogInterval:" + _BackupLogInterval);

            //区切り
            sw.WriteLine("");

            //現在のプリセット
            WritePreset(sw,_NowPreset);
            sw.WriteLine("");

            //設定のプリセットすべて
            foreach (ePresetID id in Enum.GetValues(typeof(ePresetID)))
            {
                // Enum.GetValues yields ids in ascending value order, the same order Read loops
                // over, so each preset returns to its own id.
                WritePreset(sw, _RegistPreset[id]);
                sw.WriteLine("");
            }

            //格納終了
            sw.Close();
            return true;
        }

        //キャッシュファイルを物理的に作成する
        private bool CreateFile()
        {
            //ファイルが存在しているなら成功
            if (File.Exists(_CashFileName)){ return true; }

            //出来なかったら失敗
            try
            {
                // File.Create returns an open stream. It is closed at once so Write can open the
                // file for writing next.
                File.Create(_CashFileName).Close();
            }
            catch (Exception e)
            {
                int code = e.HResult;
                return false;
            }

            return true;
        }

        #region プリセット

        //プリセットの書き込み 要件定義
        private void WritePreset(StreamWriter writer, cPreset preset)
        {
            // Six lines per preset, matched one for one by ReadPreset: name, directory, format, a
            // bare Range marker, then the two corner lines.
            writer.WriteLine("Preset:" + preset.Name);
            writer.WriteLine("SaveDirectory:"+preset.SaveDirectory);
            writer.WriteLine("format:" + preset.Format.ToString());
            writer.WriteLine("Range");
            // A corner line looks like " Left:10,Top:204". ReadPreset splits it at the first colon
            // and the comma.
            writer.WriteLine(" Left:" + preset.Range.Left.ToString() + ",Top:" + preset.Range.Top.ToString());
            writer.WriteLine(" Right:" + preset.Range.Right.ToString() + ",Buttom:" + preset.Range.Buttom.ToString());
        }

        //プリセットの読み込み 要件定義
        private void ReadPreset(StreamReader reader, cPreset preset)
        {
            //現在追跡したいプリセットを格納する
            string strBuffer = "";

            //プリセットの読み込みを行う
            strBuffer = reader.ReadLine();                                        //[Preset:name]
            preset.Name = strBuffer.SubstringEx(':', false);                      //name
            strBuffer = reader.ReadLine();                                        //[SaveDirectory:]
            // The SaveDirectory setter swaps any path that is not an existing folder for the
            // current directory.
            preset.SaveDirectory = strBuffer.SubstringEx(':', false);             //``
            //ファイルを指していた時は、デフォルトのフォルダを指定する
            if (File.Exists(preset.SaveDirectory))
            {
                // Assigning "" also ends up as the current directory, because Directory.Exists("")
                // is false.
                preset.SaveDirectory = "";
            }
            strBuffer = reader.ReadLine();                                        //[format:png]
            // Unknown format text falls back to png.
            preset.Format = cScreenShot.Convert_StringToFormat(strBuffer.SubstringEx(':', false)); //png

            //撮影範囲　座標の読み取り
            strBuffer = reader.ReadLine();                                        //[Range]
            strBuffer = reader.ReadLine();                                        //[ Left:123,Top:123]
            //左上座標
            Point left = new Point();
            // For " Left:10,Top:204", X comes from the text between the colon and the comma (10).
            // Y comes from the text after the comma, then after its colon (204).
            string strPoint = strBuffer.SubstringEx(':', false, ',', false);      //123
            left.X = strPoint.ToInt32();                                          //123
            strPoint = strBuffer.SubstringEx(',', false).SubstringEx(':', false); //123
            left.Y = strPoint.ToInt32();                                          //123
            // Writes into the Range object this preset already holds, not into a new one.
            preset.Range.LeftTop=left;
            //右下座標
            strBuffer = reader.ReadLine();                                        //[ Right:123,Buttom:123]
            Point right = new Point();
            strPoint = strBuffer.SubstringEx(':', false, ',', false);             //123
            right.X = strPoint.ToInt32();                                         //123
            strPoint = strBuffer.SubstringEx(',', false).SubstringEx(':', false); //123
            right.Y = strPoint.ToInt32();                                         //123
            preset.Range.RightButtom = right;
        }

        #endregion

        public cPreset NowPreset { get { return _NowPreset; } set { _NowPreset = value; } }
        public cRegistPreset RegistPreset { get { return _RegistPreset; } set { _RegistPreset = value; } }

        public bool FlgShowInTaskber { get { return _FlgShowInTaskber; } set { _FlgShowInTaskber = value; } }

        public uint    ShotLogStockMax { get { return _ShotLogStockMax; } set { _ShotLogStockMax = value; } }
        public uint    BackupLogStockMax { get { return _BackupLogStockMax; } set { _BackupLogStockMax = value; } }
        public int     BackupLogInterval { get { return _BackupLogInterval; } set { _BackupLogInterval = value; } }
        public bool    BackupLogUse { get { return _BackupLogUse; } set { _BackupLogUse = value; } }

        //プリセットリストと共通の名前 名前のリストを返したいだけ
        public class cRegistPreset : Dictionary<ePresetID, cPreset>
        {
            /// <summary>
            /// Clones each preset, so editing the copy leaves this registry unchanged.
            /// </summary>
            public cRegistPreset Clone()
            {
                cRegistPreset registPreset = new cRegistPreset();

                foreach(ePresetID id in Keys)
                {
                    registPreset.Add(id, this[id].Clone());
                }

                return registPreset;
            }

            //登録順に名前のリストを返す
            public List<string> GetNameList()
            {
                List<string> retNameList = new List<string>();

                foreach(ePresetID id in Keys)
                {
                    retNameList.Add(this[id].Name);
                }

                // Returns a separate list, so callers cannot alter the one built here.
                return new List<string>(retNameList);
            }
        }

        //管理するプリセットのCountが反映される　0～Countの値をしか取らない
        public enum ePresetID : int
        {
            /// <summary>
            /// The number of members sets how many presets are created, written and read. Adding
            /// one changes the file layout that older files were saved in.
            /// </summary>
            e0,
            e1,
            e2,
            e3,
            e4,
            e5,
        }
    }
}
