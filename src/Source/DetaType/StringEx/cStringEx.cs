using System;

namespace Source.DetaType.StringEx
{
    public static class cStringEx
    {
        #region ex
        /// <summary>
        /// valueの変数から文字列を切り出します。
        /// </summary>
        /// <param name="str"></param>
        /// <param name="value"></param>
        /// <param name="cover">valueを含める場合はTRUE</param>
        /// <returns></returns>
        public static string SubstringEx(this string str, char value, bool cover)
        {
            //切り出し口決定
            int pos = str.IndexOf(value);
            // No match returns an empty string, not null.
            if(-1 == pos) { return ""; }

            //切り出し
            if(false == cover)
            {
                // This skips the matched char. When it is the last char, pos equals Length and
                // Substring returns "" without throwing.
                pos++;
            }

            try
            {
                return str.Substring(pos);
            }
            catch(Exception e)
            {
                //切り出し失敗処理
                int rt = e.HResult; rt=0;
                return "";
            }
        }

        /// <summary>
        /// valueTopの変数からvalueNextまでの文字列を切り出します。
        /// </summary>
        /// <param name="str"></param>
        /// <param name="valueTop"></param>
        /// <param name="coverTop">valueTopを含める場合はTRUE</param>
        /// <param name="valueNext"></param>
        /// <param name="coverNext">valueNextを含める場合はTRUE</param>
        /// <returns></returns>
        public static string SubstringEx(this string str, char valueTop, bool coverTop, char valueNext, bool coverNext)
        {
            //文字列をvalueTopの位置から切り出し
            string tmp = str.SubstringEx(valueTop, coverTop);
            if("" == tmp) { return ""; }

            //valueNextの切りだし口厳選
            int rt;
            try
            {
                // When coverTop keeps valueTop at index 0, the search starts at index 1, so it is
                // never taken as the end mark. Example: "a[bc]d" with '[' true and ']' true gives
                // "[bc]". Otherwise an end mark right after valueTop gives "".
                rt = tmp.IndexOf(valueNext, coverTop ? 1 : 0);
                if(-1 == rt) { return ""; }
            }
            catch(Exception e)
            {
                //切り出し失敗処理
                int rt2 = e.HResult; rt2=0;
                return "";
            }

            //切り出し
            if(true == coverNext)
            { 
                // This makes the returned length include the end mark.
                rt++;
            }
            try
            {
                return tmp.Substring(0, rt);
            }
            catch(Exception e)
            {
                //切り出し失敗処理
                int rt2 = e.HResult; rt2=0;
                return "";
            }
        }
        #endregion
    }
}
