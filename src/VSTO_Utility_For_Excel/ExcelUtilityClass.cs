/*
 * Converts between spreadsheet column numbers and base-26 letter names that have no zero letter,
 * and formats numbers as text without decimals. GetColumnString asks GetCurDigit how many letters
 * the result needs, then emits one letter per position from the highest down. It uses the
 * per-length maximums from GetMaxDigitArray to decide when a position must borrow. GetColumnNumber
 * computes the reverse as a weighted sum.
 */
using System;

namespace VSTO_Utility_For_Excel
{
    public class ExcelUtilityClass
    {
        /// <summary>
        /// 数値をスプレッドシートの列記法 (A, B, … AA, AB, …) に変換します。
        /// </summary>
        /// <param name="index">1以上の列番号</param>
        /// <param name="limitDigit">表示する桁数</param>
        /// <returns></returns>
        public static string GetColumnString(int index, int limitDigit = 5)
        {
            string colAddress = "";

            // Letter count minus one: 28 gives 1, so the loop below emits two letters.
            int digitCount = GetCurDigit(index);
            double[] digitArray = GetMaxDigitArray();
            for (int i = digitCount; i >= 0; i--)
            {
                double mod = 0;
                mod = Math.Pow(26, i);
                // Trace for 52: at i=1 the quotient is 2, but 52 % 26 is 0, below 1, so it drops
                // to 1 ('A'), leaving 26, which becomes 'Z' at i=0, giving "AZ".
                double quotient = Math.Floor(((double)index) / mod);

                // 一番下の桁以外の場合
                if (i != 0)
                {
                    // Tests whether the remainder is below the smallest number the lower letters
                    // can spell (1 for one letter, 27 for two). Because the scheme has no zero
                    // letter, such a remainder borrows one from this position.
                    if (Math.Floor(index % mod) < digitArray[i - 1] / 26)
                    {
                        quotient -= 1;
                    }
                    else if (quotient > 26)
                    {
                        // Limits the letter to 'Z', the largest value one position can hold.
                        quotient = 26;
                    }
                }

                // Adding 64 maps 1 to 'A' (code 65) through 26 to 'Z' (code 90).
                char letter = (char)((int)quotient + 64);
                colAddress = colAddress + letter;
                
                index = index - (int)(quotient * mod);
            }

            return colAddress;
        }

        /// <summary>
        /// 現在の変換する桁数を取得する
        /// </summary>
        /// <param name="index">1以上の整数</param>
        /// <returns></returns>
        public static int GetCurDigit(int index)
        {
            // Both tables cover 20 letter lengths, but the search loop stops one short, so only
            // the first 19 ranges are tested.
            int digit = 20;
            double[] digitArray = GetMaxDigitArray();

            double[] minDigitArray = new double[digit];
            minDigitArray[0] = 1;
            for(var i=1; i<minDigitArray.Length; i++)
            {
                // Each length starts one above the previous length's maximum: 1, 27, 703, and so
                // on.
                minDigitArray[i] = digitArray[i-1] + 1;
            }

            int sectionNum = 0;
            for(int i=0; i<digitArray.Length-1; i++)
            {
                if(minDigitArray[i] <= index && index <= digitArray[i])
                {
                    sectionNum = i;
                    break;
                }
            }

            // An index of 0 or a negative value matches no range and also returns 0.
            return sectionNum;
        }

        /// <summary>
        /// 各桁毎の桁繰り上がり時点での最高の数値の配列
        /// </summary>
        /// <returns></returns>
        private static double[] GetMaxDigitArray()
        {
            double[] digitArray = new double[20];
            for (int i = 0; i < digitArray.Length; i++)
            {
                // Entry i is 26 + 26^2 + ... + 26^(i+1), the largest number spelled with i+1
                // letters: 26 ("Z"), 702 ("ZZ"), 18278 ("ZZZ").
                digitArray[i] = Math.Pow(26, i + 1);
                for (int j = i; j > 0; j--)
                {
                    digitArray[i] += Math.Pow(26, j);
                }
            }
            return digitArray;
        }
        /// <summary>
        /// 列名(A, B ... AA, AB)を数値(1, 2 ... 27, 28)に変換します。
        /// </summary>
        /// <param name="str">列名(A, B ... AA, AB)</param>
        /// <returns></returns>
        public static int GetColumnNumber(string str)
        {
            int clen = str.Length;
            str = str.ToUpperInvariant();
            int ret = 0;
            for (int i = 0; i < clen; i++)
            {
                // Letters weigh 1 to 26, and each is scaled by 26 to the power of the number of
                // positions to its right: "AB" is 1*26 + 2 = 28. An empty string returns 0.
                var n = Convert.ToChar(str.Substring(i, 1)) - 'A' + 1;
                var mod = Math.Pow(26, clen - i - 1);
                ret += (int)(n * mod);
            }
            return ret;
        }

        /// <summary>
        /// 1000000 を 1000000 として表示するConvert関数
        /// </summary>
        /// <param name="obj">変換するオブジェクト</param>
        /// <returns>変換した文字列</returns>
        public static string ConverToStringWithoutDecimalPoint(object obj)
        {
            string retString = string.Empty;

            if(obj == null)
            {
                return string.Empty;
            }

            try
            {
                Type tp4Debug = obj.GetType();

                if (tp4Debug.Equals(typeof(int)))
                {
                    retString = ((int)obj).ToString("0");
                }
                else if (tp4Debug.Equals(typeof(long)))
                {
                    retString = ((long)obj).ToString("0");
                }
                else if (tp4Debug.Equals(typeof(float)))
                {
                    retString = ((float)obj).ToString("0");
                }
                else if (tp4Debug.Equals(typeof(double)))
                {
                    // Format "0" writes the value rounded to a whole number with no group
                    // separators or exponent, so 1234.7 gives "1235" and 1E+16 gives
                    // "10000000000000000".
                    retString = ((double)obj).ToString("0");
                }
                else if (tp4Debug.Equals(typeof(string)))
                {
                    retString = ((string)obj);
                }
                else
                {
                    // Types not listed, such as decimal or short, yield an empty string, as does
                    // any exception caught below.
                    retString = string.Empty;
                }

            } catch (Exception ex)
            {
                string message = ex.Message;
                return string.Empty;
            }

            return retString;
        }
    }
}
