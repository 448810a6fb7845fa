/*
 * Holds one capture setup: a name, an output folder, an image format and a screen rectangle. The
 * copy constructor and Clone exist so a preset can be duplicated through its property setters
 * rather than shared. The defaults are the name "name", the current directory, png, and the
 * rectangle (0,204)-(1000,804).
 */
using System;
using Source.MySystem.ScreenShot;
using Source.DetaType.Range;
using System.Drawing;
using System.IO;

namespace Source.MySystem.Preset
{
    //プリセットは　そのままでは参照型であるため、　事前にcloneする　直接の代入は禁止する
    public class cPreset
    {
        //名前
        private string _Name = "name";

        //保存先
        private string _SaveDirectory = Environment.CurrentDirectory;

        //保存形式
        private cScreenShot.eFormat _Format;

        //撮影範囲
        private cRange _Range = new cRange(new Point(0, 204), new Point(1000, 804));

        public cPreset() { }
        public cPreset(string name)
        {
            Name = name;
        }
        public cPreset(cPreset preset)
        {
            Name = preset.Name;
            // Range is assigned as-is; whether the copy gets its own rectangle depends on cRange's
            // type.
            Range = preset.Range;
            SaveDirectory = preset.SaveDirectory;
            Format = preset.Format;
        }
        public cPreset Clone()
        {
            return new cPreset(this);
        }

        public string Name
        {
            get { return _Name; } set { _Name = value; }
        }
        public string SaveDirectory
        {
            get { return _SaveDirectory; }
            set {
                //実在のフォルダでない時は、カレントディレクトリにする
                if (Directory.Exists(value))
                { _SaveDirectory = value; }
                else
                { _SaveDirectory = Environment.CurrentDirectory; }
            }
        }
        public cScreenShot.eFormat Format
        {
            // An unset _Format is png, since png is the enum's zero value.
            get { return _Format; } set { _Format = value; }
        }

        //撮影範囲
        public cRange Range
        {
            get { return _Range; } set { _Range = value; }
        }
    }
}
