/*
 * Captures a screen rectangle into a Bitmap and saves images in png or jpeg. The capture size is
 * the difference between the two corners, and the file path is built from folder, name and format.
 * Take returns a bitmap the caller must dispose, or null on failure. TakeAndSave chains Take and
 * Save and disposes the bitmap itself. The format helpers turn format names into ImageFormat
 * values and into the filter string a save dialog uses.
 */
using Source.DetaType.Range;
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Source.MySystem.ScreenShot
{
    public class cScreenShot
    {
        public enum eFormat : uint
        {
            png,    //.png
            jpeg,   //.jpeg
        }

        //画面を撮影する
        public static Bitmap Take(Point posLeft, Point posRight)
        {
            //撮影範囲の算出
            int xl = posRight.X - posLeft.X;
            // The right and bottom corner is exclusive: (0,204) to (1000,804) yields a 1000x600
            // image.
            int yl = posRight.Y - posLeft.Y;
            // A zero or negative size is clamped to 1, so reversed corners still capture a 1x1
            // image at posLeft instead of throwing.
            if (0 >= xl) { xl = 1; }
            if (0 >= yl) { yl = 1; }

            //撮影 描画
            Bitmap bitmap = new Bitmap(xl, yl);
            Graphics graphics = Graphics.FromImage(bitmap);
            try {
                // Copies from the screen starting at posLeft into the bitmap's top-left corner.
                graphics.CopyFromScreen(posLeft, new Point(0, 0), bitmap.Size);
            }
            catch (Exception e){
                int code = e.HResult;
                graphics.Dispose();
                bitmap.Dispose();
                // Both objects are released before returning null, so on failure the caller has
                // nothing to dispose.
                return null;
            }
            graphics.Dispose();

            return bitmap;
        }

        //範囲から取得する
        public static Bitmap Take(cRange range)
        {
            return Take(range.LeftTop, range.RightButtom);
        }

        //指定したフォーマットで保存する
        public static bool Save(Bitmap bitmap, string nameDir, string nameFile, eFormat format)
        {
            //ファイル名の合成
            string filePath = Conect_FilePath(nameDir, nameFile, format);

            //指定フォーマットで画像保存
            try
            {
                // The format is passed explicitly, so the encoder always matches the extension
                // added by Conect_FilePath.
                bitmap.Save(filePath, Get_ImageFormat(format));
            }
            catch (Exception e)
            {
                int code = e.HResult;
                return false;
            }

            return true;
        }

        //撮影して指定したフォーマットで保存する
        public static bool TakeAndSave(string nameDir, string nameFile, eFormat format, Point posLeft, Point posRight)
        {
            //撮影
            Bitmap bitmap = Take(posLeft, posRight);
            // A failed capture is reported as false without trying to save.
            if (null == bitmap) { return false; }

            //保存
            bool flgResult = Save(bitmap, nameDir, nameFile, format);

            //開放
            bitmap.Dispose();

            return flgResult;
        }

        //撮影して保存する
        public static bool TakeAndSave(string nameDir, string nameFile, eFormat format, cRange range)
        {
            return TakeAndSave(nameDir, nameFile, format, range.LeftTop, range.RightButtom);
        }

        //拡張子の文字列を、enum型に変換する
        public static eFormat Convert_StringToFormat(string str)
        {
            // Matches the exact enum names "png" and "jpeg". Any other text, such as "PNG" or
            // "jpg", gives png.
            if (eFormat.png.ToString() == str) { return eFormat.png; }
            if (eFormat.jpeg.ToString() == str) { return eFormat.jpeg; }

            //見つからない時はpngにする
            return eFormat.png;
        }

        //フォーマットタイプからImageFormatを取得する
        public static ImageFormat Get_ImageFormat(eFormat format)
        {
            switch(format)
            {
                case eFormat.png:  return ImageFormat.Png;
                case eFormat.jpeg: return ImageFormat.Jpeg;
            }

            // Reached only for a numeric value outside the defined members.
            return ImageFormat.Png;
        }

        //ファイルフィルタをフォーマットリストから取得する
        public static (string strFilter, int numIndex) Get_FormatFilter(bool flgLast, eFormat target)
        {
            //出力用ストレージの初期化
            string strFilter = "";
            // Stays -1 when target is not a defined member.
            int numIndex = -1;

            string strPlus = "";
            int numCounter = 1;

            //リストからフィルター名を取得していく
            foreach(eFormat format in Enum.GetValues(typeof(eFormat)))
            {
                // With flgLast true, the separator goes before each pair after the first, giving
                // "png|*.png|jpeg|*.jpeg". With flgLast false, each pair ends in "|", giving
                // "png|*.png|jpeg|*.jpeg|".
                if(flgLast){ strFilter+=strPlus; }
                strFilter += format.ToString();
                strFilter += "|*." + format.ToString();
                if (flgLast) { strPlus = "|"; }
                else { strFilter += "|"; }

                //引数のフォーマットと同じなら、Indexに格納しておく
                if(target == format) { numIndex = numCounter; }

                // Positions are counted from 1, so target jpeg gives numIndex 2.
                numCounter++;
            }

            //出力
            return (strFilter, numIndex);
        }

        //パスとファイル名拡張子をくっつける ドレクトリ ファイル名 拡張子
        public static string Conect_FilePath(string nameDir, string nameFile, eFormat format)
        {
            string retPath = nameDir;
            // An empty folder yields just "name.png". Otherwise the result is, for example,
            // "C:\shots" + "//" + "a" + ".jpeg".
            if("" != retPath){ retPath += "//"; }
            retPath += nameFile;
            retPath += "." + format.ToString();

            return retPath;
        }
    }
}
