/*
 * Extension methods that parse a string to a 32-bit integer and return 0 whenever Convert throws,
 * so failed text and "0" give the same result.
 */
using System;

namespace Source.DetaType.NumberEx
{
    public static class cNumberEx
    {
        public static Int32 ToInt32(this string value)
        {
            try
            {
                return System.Convert.ToInt32(value);
            }
            catch(Exception e)
            {
                //変換失敗処理
                int rt = e.HResult; rt=0;
                return 0;
            }
        }

        public static uint ToUInt32(this string value)
        {
            try
            {
                // Negative text such as "-1" overflows here and yields 0.
                return System.Convert.ToUInt32(value);
            }
            catch(Exception e)
            {
                //変換失敗処理
                int rt = e.HResult; rt = 0;
                return 0;
            }
        }
    }
}
