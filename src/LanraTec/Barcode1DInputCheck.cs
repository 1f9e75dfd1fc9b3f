/*
 * Validates one-dimensional barcode input and computes check characters in three stages: a length
 * check against per-format digit counts, a character-set check with regular expressions, and a
 * check-digit comparison. The public entry points dispatch on the ZXing BarcodeFormat to private
 * Core_* routines. Each routine takes a string and a flag saying whether its last character is a
 * check character to skip, so the same routine both computes a check character and validates one.
 * Codabar also takes an AlgorithmCD choosing among modulo 16, doubling, weight-3, modulo 11 and
 * plain-remainder rules. Failures come back as Barcode1DCheckReslut values or empty strings, and a
 * dictionary maps each result to a Japanese message.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using WP = Microsoft.Office.Interop.Word;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Xml.XPath; 
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using System.Windows.Forms;
using ZXing.QrCode.Internal;
using ZXing.Datamatrix.Encoder;
using System.Drawing.Text;


namespace LanraTec
{
    /// <summary>
    /// Keeps no state between calls: apart from constants, its only static fields are the Regex
    /// instances that the type check reads.
    /// </summary>
    public static class Barcode1DInputCheck
    {


        // 桁数が足りている物
        // UPC-A     　     : 123456789012
        // UPC-E     　     : 12345678
        // EAN-13    　   　 : 1234567890123
        // EAN-8     　 　　 : 12345678
        // ITF 　   　       : 12345678901234
        public const string str_UPC_A_correct = "501234012017";
        /// <summary>
        /// The correct UPC-A sample passes the weight-3 rule. In body 50123401201, the digits
        /// 1,2,0,3,1,5 (rightmost, then every second) sum 12, tripled to 36; the others 0,1,4,2,0
        /// add 7; the total is 43, so the check digit is 7, its last character. The wrong sample
        /// computes 8 but ends in 7.
        /// </summary>
        public const string str_UPC_A_wrong = "456995111617";

        /// <summary>
        /// The body 0123456 expands to 01234500006 because its seventh character 6 inserts four
        /// zeros. That gives 3×(6+0+0+4+2+0)+(0+0+5+3+1)=45, so the check digit is 5 and matches
        /// the last character; the wrong sample ends in 6.
        /// </summary>
        public const string str_UPC_E_correct = "01234565";
        public const string str_UPC_E_wrong = "01234566";
        /// <summary>
        /// Starts with 2, so CheckBarcode1DInput_Type returns Error_StartWithNotZero_UPC_E before
        /// any check digit is computed.
        /// </summary>
        public const string str_UPC_E_wrong2_head = "21234566";

        /// <summary>
        /// Its body is the UPC-A sample: tripled digits 7,0,1,4,2,0 sum 14 to give 42, the others
        /// 1,2,0,3,1,5 add 12, the total is 54, and the check digit is 6.
        /// </summary>
        public const string str_EAN13_correct = "5012340120176";
        public const string str_EAN13_wrong = "4569951116178";

        /// <summary>
        /// Body 5012340: tripled digits 0,3,1,5 give 27, the others 4,2,0 add 6, the total is 33,
        /// and the check digit is 7.
        /// </summary>
        public const string str_EAN8_correct = "50123407";
        public const string str_EAN8_wrong = "45699527";

        /// <summary>
        /// Body 5012340120176: tripled digits 6,1,2,0,3,1,5 give 54, the others 7,0,1,4,2,0 add 14,
        /// the total is 68, and the check digit is 2.
        /// </summary>
        public const string str_ITF_correct = "50123401201762";
        public const string str_ITF_wrong = "45699511161786";

        // CODE39 　　 : 任意の文字列
        // CODE128 　 　: 任意の文字列
        // NW-7 　 　 　: 任意の文字列
        // Plessy 　　 : 任意の文字列
        public const string str_CODE39_correct = "123ABCD9";
        /// <summary>
        /// In the modulo 43 table 1,2,3 count as 1,2,3 and A to D as 10 to 13, summing 52; 52 mod
        /// 43 = 9, so the check character is 9, not 8.
        /// </summary>
        public const string str_CODE39_wrong = "123ABCD8";

        /// <summary>
        /// No check character is computed for CODE_128, so neither sample is tested against one.
        /// </summary>
        public const string str_CODE128_correct = "123ABCD9";
        public const string str_CODE128_wrong = "45699511161786";

        //A37859B 7で検証
        public const string str_CODABAR_correct01 = "60314929";
        public const string str_CODABAR_correct02 = "A37859B";
        public const string str_CODABAR_wrong = "45699511161786";

        /// <summary>
        /// With the modulo 16 rule, the '+' before the stop character B is the check character; the
        /// sum keeps the start and stop letters.
        /// </summary>
        public const string str_CODABAR_correct_mod16 = "A37859+B";
        public const string str_CODABAR_correct_mod16_noneCD = "A37859B";
        /// <summary>
        /// Under the doubling rule with digit-sum reduction, the body 6031492 gives 9, the last
        /// character here.
        /// </summary>
        public const string str_CODABAR_correct_mod10_wait21_divide = "60314929";
        /// <summary>
        /// Under the doubling rule without reduction, the body 12345678 gives 4.
        /// </summary>
        public const string str_CODABAR_correct_mod10_wait21_bundle = "123456784";

        //Japan_ITF_CD
        public const string str_CODABAR_correct_mod10_wait31 = "501234012017";

        /// <summary>
        /// Under weights 2 to 7 from the right, the body 12345678 gives 5.
        /// </summary>
        public const string str_CODABAR_correct_mod11_wait_2_7 = "123456785";
        // 7で割った余りは４
        public const string str_CODABAR_correct_7DR = "123454";
        // 7で割った余りは４なので、７からひいて３
        public const string str_CODABAR_correct_7DSR = "123453";

        // 9で割った余りは６
        public const string str_CODABAR_correct_9DR = "123456";
        // 9で割った余りは６なので、９からひいて３
        public const string str_CODABAR_correct_9DSR = "123453";

        //プレッシュ正しい
        public const string str_Plessy_correct = "1234567890";
        //プレッシュ間違い
        public const string str_Plessy_wrong = "1234567891";


        //
        //
        //桁数定義
        //
        //
        // 総桁数定義
        public const int _numOfDigitTotal_UPC_A = 12;
        /// <summary>
        /// Each body length is one less than its total; CheckBarcode1DInput_NumberOfDigit picks the
        /// total when isIncludedCD is true and the body length otherwise.
        /// </summary>
        public const int _numOfDigitNoneCheckDigit_UPC_A = 11;

        public const int _numOfDigitTotal_UPC_E = 8;
        public const int _numOfDigitNoneCheckDigit_UPC_E = 7;

        public const int _numOfDigitTotal_EAN_13 = 13;
        public const int _numOfDigitNoneCheckDigit_EAN_13 = 12;

        public const int _numOfDigitTotal_EAN_8 = 8;
        public const int _numOfDigitNoneCheckDigit_EAN_8 = 7;

        public const int _numOfDigitTotal_ITF = 14;
        public const int _numOfDigitNoneCheckDigit_ITF = 13;

        // CheckDigit以外は桁数の制限はない
        public const int _numOfDigitTotal_CODE39 = -1;
        /// <summary>
        /// Equal to _numOfDigitTotal_NoDigitLimitType, the sentinel on which the length check
        /// returns NoError_Digit before comparing lengths. CODE_39, CODE_128 and CODABAR therefore
        /// pass at any length, including zero.
        /// </summary>
        public const int _numOfDigitTotal_CODE128 = -1;
        public const int _numOfDigitTotal_CODABAR = -1;
        public const int _numOfDigitTotal_NoDigitLimitType = -1;

        public const int _numOfDigitTotal_Plessy = 10;
        public const int _numOfDigitNoneCheckDigit_Plessy = 9;

        public const int _numOfDigitTotal_MSI = 15;
        public const int _numOfDigitNoneCheckDigit_MSI = 14;

        //Datamatrix収納サイズ３１１６桁英数字が2335
        public const int _numOfDigitTotal_DataMatrix_digitOnly = 3116;
        public const int _numOfDigitTotal_DataMatrix_digitAscii = 2335;

        //PDF417　の収納最大サイズ。
        //数字 2710
        //英数字 1850
        //バイナリ（8ビットバイト）1108
        public const int _numOfDigitTotal_PDF417_digitOnly = 2710;
        public const int _numOfDigitTotal_PDF417_digitAscii = 1850;
        public const int _numOfDigitTotal_PDF417_BinaryByte = 1108;






        //
        //
        //CD計算
        //
        //


        public static string GetCDValue_Mod10Wait3(string strWithoutCD)
        {
            // Takes the body without its check digit. A non-digit anywhere gives an empty string,
            // and an empty body gives "0" because both sums stay zero.
            return Core_Modulo10_Wait_3_1(strWithoutCD, false);
        }

        /// <summary>
        /// Needs the check digit as the last character, which the sum skips. A non-digit makes the
        /// computed value empty, which never equals a one-character string, so the result is false.
        /// An empty input throws in GetStringCD because Remove gets a count of -1.
        /// </summary>
        public static bool IsValidCD_Mod10Wait3(string str)
        {
            string StrCD = GetStringCD(str);
            string returnedCD = Core_Modulo10_Wait_3_1(str, true);
            if (StrCD == returnedCD)
            {
                return true;
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// ゼロ補間８ケタの値を返す
        /// </summary>
        /// <param name="oriStr"> ネガティブゼロサプレッションの値 </param>
        /// <returns> ゼロ補間８ケタの値 </returns>
        public static string InterpolateZero_UPC_E(string oriStr)
        {
            // The input must have at least seven characters, or the read at index 6 throws. If the
            // seventh character is not a digit, no case assigns output and the result stays empty.
            string output = string.Empty;
            if (!oriStr.StartsWith("0"))
            {
                return string.Empty;
            }

            // The seventh character selects how the compressed digits are spread; a
            // seven-character input gives 11 digits in every branch, the UPC-A body without its
            // check digit.
            string str = oriStr[6].ToString();

            switch (str)
            {
                case "0":
                case "1":
                case "2":
                    // Example 0123450: the first three characters 012, the selector 0, four zeros,
                    // then characters 3 to 5 (345), giving 01200000345.
                    output = oriStr.Remove(3, oriStr.Length - 3) + str + "0000" + oriStr.Substring(3, 3);
                    break;

                case "3":
                    // Example 0123453: the first four characters 0123, five zeros, then characters
                    // 4 and 5 (45), giving 01230000045.
                    output = oriStr.Remove(4, oriStr.Length - 4) + "00000" + oriStr.Substring(4, 2);
                    break;

                case "4":
                    // Example 0123454: 01234, five zeros, then character 5, giving 01234000005.
                    output = oriStr.Remove(5, oriStr.Length - 5) + "00000" + oriStr.Substring(5, 1);
                    break;

                case "5":
                case "6":
                case "7":
                case "8":
                case "9":
                    // The four zeros go just before the selector itself: 0123455 becomes
                    // 01234500005.
                    output = oriStr.Insert(6, "0000");
                    break;
            }

            return output;
        }

        /// <summary>
        /// Returns the Code 39 character at the remainder's index in the 43-character table, for
        /// example "X" for 33. Any exception becomes an empty string.
        /// </summary>
        public static string GetCDValue_Modulo43(string strWithoutCD)
        {
            string str_cd = string.Empty;
            try
            {
                // Core_Modulo43 throws when the index sum is negative, which happens when
                // characters outside the table, each counted as -1, outweigh the rest; that
                // exception becomes the empty string.
                str_cd = Core_Modulo43(strWithoutCD, false).ToString();
            }
            catch(Exception e)
            {
                var m = e.Message;
                return string.Empty;
            }
            return str_cd;
        }



        /// <summary>
        /// The sum covers all but the final character, so 123ABCD9 validates. Any exception returns
        /// false, including the one GetStringCD throws on an empty string.
        /// </summary>
        public static bool IsValidCD_Modulo43(string str)
        {
            bool isValidCD = false;
            try
            {
                    string cd_value = Core_Modulo43(str, true);
                    // The check character is compared with the last character.
                    if (cd_value == GetStringCD(str))
                    {
                        isValidCD = true;
                    }
            }
            catch (Exception e)
            {
                var m = e.Message;
                return false;
            }
            return isValidCD;
        }




        /// <summary>
        /// Adds each character's position in the 43-character table and returns the table character
        /// at sum mod 43. Array.IndexOf gives -1 for characters missing from the table, such as
        /// lower-case letters, so they lower the sum by one instead of failing.
        /// </summary>
        static string Core_Modulo43(string str, bool isIncludedCD)
        {
            //
            //０から９までの数字
            //Ａから Z までの文字
            //記号 - . スペース $ / + %
            //４３文字
            //
            char[] alphabet = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z', '-', '.' ,' ', '$', '/', '+',  '%' };

            // A long accumulator; the two loops differ only in whether the final character is
            // counted.
            long indexSum = 0;
            if (isIncludedCD)
            {
                for (int i = 0; i < str.Length - 1; i++)
                {
                    int indexCD = Array.IndexOf(alphabet, str[i]);
                    indexSum += indexCD;
                }
            }
            else
            {
                for (int i = 0; i < str.Length; i++)
                {
                    int indexCD = Array.IndexOf(alphabet, str[i]);
                    indexSum += indexCD;
                }
            }

            //43で割った余りの位置の文字がCD
            return alphabet[indexSum % 43].ToString();
        }




        //返却値は文字列として返す
        //いくつかのアルゴリズムは0ときたとき
        //値として
        //型が文字列の場合
        //10、
        //型がとき
        //0
        //が入るようにして、
        //すべて文字列として返す
        public static string GetCDValue_Codabar(string strWithoutCD, AlgorithmCD algorithm)
        {
            // Calls the chosen Core_* routine with isIncludedCD false, so the whole input is the
            // body. An algorithm missing from the switch, a thrown exception, or a character the
            // routine rejects all give an empty string. Modulo 16 returns a table character; the
            // other algorithms return decimal text, such as "7" from 7DSR when the remainder is 0.
            string str_cd = string.Empty;
            try
            {
                switch (algorithm)
                {
                    case AlgorithmCD.Modulo16:
                        str_cd = Core_Modulo16(strWithoutCD, false);
                        break;

                    case AlgorithmCD.Modulo10_Wait2_1_Divide:
                        str_cd = Core_Modulo10_Wait_2_1_Divide(strWithoutCD, false);
                        break;

                    case AlgorithmCD.Modulo10_Wait2_1_Bundle:
                        str_cd = Core_Modulo10_Wait_2_1_Bundle(strWithoutCD, false);
                        break;

                    case AlgorithmCD.Modulo10_Wait3:
                        str_cd = Core_Modulo10_Wait_3_1(strWithoutCD, false);
                        break;

                    case AlgorithmCD.Modulo11_Wait_From2To7:
                        str_cd = Core_Modulo11_Wait_2_7(strWithoutCD, false);
                        break;

                    case AlgorithmCD.Algo7DR:
                        str_cd = Core_7DR(strWithoutCD, false);
                        break;

                    case AlgorithmCD.Algo7DSR:
                        str_cd = Core_7DSR(strWithoutCD, false);
                        break;

                    case AlgorithmCD.Algo9DR:
                        str_cd = Core_9DR(strWithoutCD, false);
                        break;

                    case AlgorithmCD.Algo9DSR:
                        str_cd = Core_9DSR(strWithoutCD, false);
                        break;
                }
            }
            catch (Exception e)
            {
                var m = e.Message;
                return string.Empty;
            }

            //CODABARはCDをつけず使うこともできるので、空白の可能性である
            return str_cd;
        }

        /// <summary>
        /// Each case recomputes the check character with isIncludedCD true and compares it with the
        /// character the routine skipped. For Modulo16 that is the second-to-last character,
        /// because the last is the stop character kept in the sum; for the numeric algorithms it is
        /// the last one. An unlisted algorithm leaves false, and any exception returns false.
        /// </summary>
        public static bool IsValidCD_Codabar(string str, AlgorithmCD algorithm)
        {
            bool isValidCD = false;
            try
            {
                string returnedCD = string.Empty;
                switch (algorithm)
                {
                    case AlgorithmCD.Modulo16:
                        returnedCD = Core_Modulo16(str, true);
                        if (returnedCD == GetStringCD_CODABAR(str))
                        {
                            isValidCD = true;
                        }
                        break;
                    case AlgorithmCD.Modulo10_Wait2_1_Divide:
                        returnedCD = Core_Modulo10_Wait_2_1_Divide(str, true);
                        if (returnedCD == GetStringCD_CODABAR_NumberOnly(str))
                        {
                            isValidCD = true;
                        }
                        break;

                    case AlgorithmCD.Modulo10_Wait2_1_Bundle:
                        returnedCD = Core_Modulo10_Wait_2_1_Bundle(str, true);
                        if (returnedCD == GetStringCD_CODABAR_NumberOnly(str))
                        {
                            isValidCD = true;
                        }
                        break;

                    case AlgorithmCD.Modulo10_Wait3:
                        returnedCD = Core_Modulo10_Wait_3_1(str, true);
                        if (returnedCD == GetStringCD_CODABAR_NumberOnly(str))
                        {
                            isValidCD = true;
                        }
                        break;

                    case AlgorithmCD.Modulo11_Wait_From2To7:
                        returnedCD = Core_Modulo11_Wait_2_7(str, true);
                        if (returnedCD == GetStringCD_CODABAR_NumberOnly(str))
                        {
                            isValidCD = true;
                        }
                        break;

                    case AlgorithmCD.Algo7DR:
                        returnedCD = Core_7DR(str, true);
                        if (returnedCD == GetStringCD_CODABAR_NumberOnly(str))
                        {
                            isValidCD = true;
                        }
                        break;

                    case AlgorithmCD.Algo7DSR:
                        returnedCD = Core_7DSR(str, true);
                        if (returnedCD == GetStringCD_CODABAR_NumberOnly(str))
                        {
                            isValidCD = true;
                        }
                        break;

                    case AlgorithmCD.Algo9DR:
                        returnedCD = Core_9DR(str, true);
                        if (returnedCD == GetStringCD_CODABAR_NumberOnly(str))
                        {
                            isValidCD = true;
                        }
                        break;

                    case AlgorithmCD.Algo9DSR:
                        returnedCD = Core_9DSR(str, true);
                        if (returnedCD == GetStringCD_CODABAR_NumberOnly(str))
                        {
                            isValidCD = true;
                        }
                        break;
                }
            }
             catch (Exception e)
            {
                var m = e.Message;
                return false;
            }
            return isValidCD;
        }

            /// <summary>
            /// Sums each character's index in the 20-entry Codabar table: digits 0 to 9, then - $ :
            /// / . + at 10 to 15, then A to D at 16 to 19. It returns the table character at 16
            /// minus (sum mod 16), or "0" when the remainder is 0. Start and stop letters count
            /// toward the sum.
            /// </summary>
            private static string Core_Modulo16(string str, bool isIncludedCD)
        {
            // 
            //  https://ja.wikipedia.org/wiki/Codabar
            //https://www.tec-it.com/ja/support/knowbase/symbologies/Codabar/Codabars_Mod_16_Checksum.aspx
            char[] alphabet = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '-', '$', ':', '/', '.', '+', 'A', 'B', 'C', 'D' };

            long indexSum = 0;
            string targetString = str;
            if (isIncludedCD)
            {
                // With a check character, that character sits just before the stop character, so
                // index Length-2 is removed; A37859+B becomes A37859B.
                targetString = targetString.Remove(targetString.Length - 2, 1);
            }

            {
                for (int i = 0; i < targetString.Length; i++)
                {
                    int indexCD = Array.IndexOf(alphabet, targetString[i]);
                    indexSum += indexCD;
                }
            }

            //modulo16
            long cd = indexSum % 16;
            if (cd == 0)
            {
                return "0";
            }
            cd = 16 - cd;

            // Example A37859B: 16+3+7+8+5+9+17=65, 65 mod 16 = 1, and 16-1 = 15 is the table's
            // '+'.
            return alphabet[cd].ToString();
        }


        /// <summary>
        /// Starting from the right end of the body, every second digit, the rightmost included, is
        /// doubled and reduced to the sum of its digits; the others are added unchanged. The check
        /// digit is 10 minus the total mod 10, or 0 when the total ends in 0. Any non-digit returns
        /// an empty string.
        /// </summary>
        private static string Core_Modulo10_Wait_2_1_Divide(string str, bool isIncludedCD)
        {
            string targetString = str;
            if (isIncludedCD)
            {
                targetString = targetString.Remove(targetString.Length - 1, 1);
            }

            // This loop starts at Length-2, so the rightmost body digit is never in the unweighted
            // sum; for a one-digit body it does not run.
            long evenIndexSum = 0;
            //目的文字列の偶数インデックスの数字の合計(偶数インデックスは、後ろからカウント)
            for (int i = targetString.Length - 2; i >= 0; i -= 2)
            {
                int num = 0;
                if (int.TryParse(targetString[i].ToString(), out num))
                {
                    evenIndexSum += num;
                }
                else
                {
                    return string.Empty;
                }
            }

            //目的文字列の奇数インデックスの数字の加工後の数字の合計(奇数インデックスは、後ろからカウント)
            long oddIndexSum = 0;
            for (int i = targetString.Length - 1; i >= 0; i -= 2)
            {
                int num = 0;
                if (int.TryParse(targetString[i].ToString(), out num))
                {
                    num *= 2;
               
                    int indexDigiSum = 0;
                    // A product of 10 to 18 becomes its tens digit plus its units digit, for
                    // example 16 becomes 1+6=7.
                    if (num >= 10)
                    {
                       indexDigiSum = num / 10 + num % 10;
                    }
                    else
                    {
                        indexDigiSum = num;
                    }
                    oddIndexSum += indexDigiSum;
                }
                else
                {
                    return string.Empty;
                }
            }

            //目的文字列の偶数インデックスの数字の和と、目的文字列の奇数インデックスの数字の2倍の和を足す。
            long twoSum = oddIndexSum + evenIndexSum;
            //求めた和に対して、10-(目的文字列の末尾から２文字目以降、１つ置きに数字を抜き出し、２倍にした数の和が10以上の場合、その数の10の位と１の位を足しもとの数とする)の和の、1の位
            if (twoSum % 10 == 0)
            {
                return "0";
            }

            // Example body 6031492: the doubled digits 2,4,3,6 give 4,8,6,12→3, summing 21; the
            // others 9,1,0 add 10; the total is 31, so the check digit is 9.
            twoSum = 10 - (twoSum % 10);

            return twoSum.ToString();
        }

        /// <summary>
        /// Works like the Divide variant except that doubled digits are added whole, without
        /// reducing two-digit products, so the two results can differ whenever a body digit of 5 or
        /// more is doubled.
        /// </summary>
        private static string Core_Modulo10_Wait_2_1_Bundle(string str, bool isIncludedCD)
        {
            string targetString = str;
            if (isIncludedCD)
            {
                targetString = targetString.Remove(targetString.Length - 1, 1);
            }

            long evenIndexSum = 0;
            //目的文字列の偶数インデックスの数字の合計(偶数インデックスは、後ろからカウント)
            for (int i = targetString.Length - 2; i >= 0; i -= 2)
            {
                int num = 0;
                if (int.TryParse(targetString[i].ToString(), out num))
                {
                    evenIndexSum += num;
                }
                else
                {
                    return string.Empty;
                }
            }

            //目的文字列の奇数インデックスの数字の加工後の数字の合計(奇数インデックスの数字を二倍にしたもの)(奇数インデックスは、後ろからカウント)
            long oddIndexSum = 0;
            for (int i = targetString.Length - 1; i >= 0; i -= 2)
            {
                int num = 0;
                if (int.TryParse(targetString[i].ToString(), out num))
                {
                    oddIndexSum += num * 2;
                }
                else
                {
                    return string.Empty;
                }
            }
            //目的文字列の偶数インデックスの数字の和と、目的文字列の奇数インデックスの数字の2倍の和を足す。
            long twoSum = oddIndexSum + evenIndexSum;
            //求めた和に対して、10-(和の1の位)
            if (twoSum % 10 == 0)
            {
                return "0";
            }
            // Example body 12345678: the doubled digits 8,6,4,2 give 40, the others 7,5,3,1 add
            // 16, the total is 56, and the check digit is 4.
            twoSum = 10 - (twoSum % 10);
            return twoSum.ToString();
        }


        /// <summary>
        /// The weight-3 modulo 10 rule, shared by UPC-A, EAN-13, EAN-8, ITF, expanded UPC-E and the
        /// Codabar Modulo10_Wait3 option. The rightmost body digit and every second one before it
        /// are tripled, the rest are added, and the check digit is 10 minus the total's last digit,
        /// or 0.
        /// </summary>
        private static string Core_Modulo10_Wait_3_1(string str, bool isIncludedCD)
        {
            string targetString = str;
            if (isIncludedCD)
            {
                targetString = targetString.Remove(targetString.Length - 1, 1);
            }

            long oddIndexSum = 0;
            //目的文字列の奇数インデックスの数字の合計(奇数インデックスは、後ろからカウント)
            for (int i = targetString.Length - 1; i >= 0; i -= 2)
            {
                int num = 0;
                // The loop bounds come from targetString while the digits are read from str; both
                // hold the same characters at these indices, because only the final character was
                // removed.
                if (int.TryParse(str[i].ToString(), out num))
                {
                    oddIndexSum += num;
                }
                else
                {
                    return string.Empty;
                }
            }
            oddIndexSum = oddIndexSum * 3; // 重み付きの和

            long evenIndexSum = 0;
            //目的文字列の偶数インデックスの数字の合計(偶数インデックスは、後ろからカウント)
            for (int i = targetString.Length - 2; i >= 0; i -= 2)
            {
                int num = 0;
                if (int.TryParse(str[i].ToString(), out num))
                {
                    evenIndexSum += num;
                }
                else
                {
                    return string.Empty;
                }
            }

            //目的文字列の偶数インデックスの数字の和と、目的文字列の奇数インデックスの数字の3倍の和を足す。
            long twoSum = oddIndexSum + evenIndexSum;
            //求めた和に対して、10-(和の1の位)
            if (twoSum % 10 == 0)
            {
                return "0";
            }

            // Example: a total of 43 gives 10 - 3 = 7; values stay in 1 to 9 here because a zero
            // remainder returned above.
            twoSum = (10 - (twoSum % 10)) % 10;

            return twoSum.ToString();
        }


        /// <summary>
        /// Weights 2,3,4,5,6,7 are applied from the rightmost body digit leftward and repeat after
        /// 7. A remainder of 0 or 1 yields 0; otherwise the result is 11 minus the remainder. The
        /// result is therefore a single digit, or empty for a non-digit.
        /// </summary>
        private static string Core_Modulo11_Wait_2_7(string str, bool isIncludedCD)
        {
            string targetString = str;
            if (isIncludedCD)
            {
                targetString = targetString.Remove(targetString.Length - 1, 1);
            }

            // 右から数字に2,3,4,5,6,7の加重値をつけて乗算を行ない、その総和に対して11を法とする剰余を求める。
            // 剰余が0または1の場合はチェックデジットを0とする。
            // 剰余が2以上の場合はその値を11から引いたものをチェックデジットとする。

            long sum = 0;
            long weight = 2;
            for (int i = targetString.Length - 1; i >= 0; i--)
            {
                int num = 0;
                if (int.TryParse(targetString[i].ToString(), out num))
                {
                    sum += num * weight;
                }
                else
                {
                    return string.Empty;
                }

                // Wraps 7 back to 2, so the seventh digit from the right is weighted 2 again.
                weight += 1;
                if (weight > 7)
                {
                    weight = 2;
                }
            }


            long answer = sum % 11;

            // 剰余が0または1の場合はチェックデジットを0とする。
            if (answer == 0 || answer == 1)
            {
                return "0";
            }

            // 剰余が2以上の場合はその値を11から引いたものをチェックデジットとする。
            sum = 11 - answer;

            // Example body 12345678: 8×2+7×3+6×4+5×5+4×6+3×7+2×2+1×3=138, 138 mod 11 = 6, so the
            // check digit is 5.
            return sum.ToString();
        }



        /// <summary>
        /// Treats the body as one decimal number of any length and returns its remainder mod 7, so
        /// no per-digit weights are involved; 12345 mod 7 = 4. An unparsable body, including an
        /// empty one, returns an empty string.
        /// </summary>
        private static string Core_7DR(string str, bool isIncludedCD)
        {
            string targetString = str;
            if (isIncludedCD)
            {
                targetString = targetString.Remove(targetString.Length - 1, 1);
            }

            System.Numerics.BigInteger num = 0;
            // The whole body is parsed as one number of any length. Leading zeros and a leading
            // sign are accepted by TryParse.
            if (!System.Numerics.BigInteger.TryParse(targetString, out num))
            {
                return string.Empty;
            }

            // 数字で検証する。
            num = num % 7;

            return num.ToString();
        }

        /// <summary>
        /// Subtracts the mod 7 remainder from 7, so a non-negative body gives 1 to 7: 12345 gives
        /// 7-4=3, and a multiple of 7 gives 7, not 0.
        /// </summary>
        private static string Core_7DSR(string str, bool isIncludedCD)
        {
            //
            //'DSR...Division rest subtraction
            //
            string targetString = str;
            if (isIncludedCD)
            {
                targetString = targetString.Remove(targetString.Length - 1, 1);
            }

            System.Numerics.BigInteger num = 0;
            if (!System.Numerics.BigInteger.TryParse(targetString, out num))
            {
                return string.Empty;
            }

            //チェックデジット：数値を7で除算して剰余を求め、7からこの剰余を減じた値
            num = 7 - (num % 7);

            return num.ToString();
        }



        /// <summary>
        /// For a non-negative body this equals its digit sum mod 9; 12345 has digit sum 15, giving
        /// 6.
        /// </summary>
        private static string Core_9DR(string str, bool isIncludedCD)
        {
            string targetString = str;
            if (isIncludedCD)
            {
                targetString = targetString.Remove(targetString.Length - 1, 1);
            }

            System.Numerics.BigInteger num = 0;
            if (!System.Numerics.BigInteger.TryParse(targetString, out num))
            {
                return string.Empty;
            }

            // 数字で検証する。
            num = num % 9;

            return num.ToString();
        }

        /// <summary>
        /// 9 minus the mod 9 remainder, so a non-negative body gives 1 to 9: 12345 gives 3, and a
        /// multiple of 9 gives 9.
        /// </summary>
        private static string Core_9DSR(string str, bool isIncludedCD)
        {
            //
            //'DSR...Division rest subtraction
            //
            string targetString = str;
            if (isIncludedCD)
            {
                targetString = targetString.Remove(targetString.Length - 1, 1);
            }

            System.Numerics.BigInteger num = 0;
            if (!System.Numerics.BigInteger.TryParse(targetString, out num))
            {
                return string.Empty;
            }

            //チェックデジット：数値を9で除算して剰余を求め、9からこの剰余を減じた値
            num = 9 - (num % 9);

            return num.ToString();
        }



        /// <summary>
        /// Returns the last character as a string; an empty string throws, because Remove gets a
        /// negative count.
        /// </summary>
        private static string GetStringCD(string str)
        {
            return str.Remove(0, str.Length - 1);
        }


        /// <summary>
        /// Drops the stop character, then keeps the last remaining one, so A37859+B yields "+".
        /// Needs at least two characters.
        /// </summary>
        private static string GetStringCD_CODABAR(string str)
        {
            string targetString = str.Remove(str.Length - 1, 1);
            targetString = targetString.Remove(0, targetString.Length - 1);
            return targetString;
        }

        /// <summary>
        /// Same last-character rule as GetStringCD; the numeric Codabar algorithms parse digits
        /// only, so there is no stop character to skip.
        /// </summary>
        private static string GetStringCD_CODABAR_NumberOnly(string str)
        {
            return str.Remove(0, str.Length - 1);
        }


        /// <summary>
        /// barcodeの各桁数をチェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="format">バーコードの型</param>
        /// <param name="isIncludedCD">CDをつけているか</param>
        /// <returns>エラー番号</returns>
        public static Barcode1DCheckReslut CheckBarcode1DInput_NumberOfDigit(string str, BarcodeFormat format, bool isIncludedCD = true)
        {
            // Starts as the generic length error and is overwritten by the comparison below.
            Barcode1DCheckReslut barcodeCheckResult = Barcode1DCheckReslut.Error_NumberOfDigit;
            int numOfDigit = 0;
            switch (format)
            {
                case BarcodeFormat.UPC_A :
                    // isIncludedCD, true by default, picks between the total length and the body
                    // length.
                    if (isIncludedCD)
                    {
                        numOfDigit = _numOfDigitTotal_UPC_A;
                    }
                    else
                    {
                        numOfDigit = _numOfDigitNoneCheckDigit_UPC_A;
                    }
                    break;

                case BarcodeFormat.UPC_E:
                    if (isIncludedCD)
                    {
                        numOfDigit = _numOfDigitTotal_UPC_E;
                    }
                    else
                    {
                        numOfDigit = _numOfDigitNoneCheckDigit_UPC_E;
                    }
                    break;

                case BarcodeFormat.EAN_13:
                    if (isIncludedCD)
                    {
                        numOfDigit = _numOfDigitTotal_EAN_13;
                    }
                    else
                    {
                        numOfDigit = _numOfDigitNoneCheckDigit_EAN_13;
                    }
                    break;

                case BarcodeFormat.EAN_8:
                    if (isIncludedCD)
                    {
                        numOfDigit = _numOfDigitTotal_EAN_8;
                    }
                    else
                    {
                        numOfDigit = _numOfDigitNoneCheckDigit_EAN_8;
                    }
                    break;

                // CODE_128, CODE_39 and CODABAR ignore isIncludedCD and map to the no-limit
                // sentinel.
                case BarcodeFormat.CODE_128:
                    numOfDigit = _numOfDigitTotal_CODE128;
                    break;

                case BarcodeFormat.CODE_39:
                    numOfDigit = _numOfDigitTotal_CODE39;
                    break;

                case BarcodeFormat.ITF:
                    if (isIncludedCD)
                    {
                        numOfDigit = _numOfDigitTotal_ITF;
                    }
                    else
                    {
                        numOfDigit = _numOfDigitNoneCheckDigit_ITF;
                    }
                    break;

                case BarcodeFormat.CODABAR:
                    numOfDigit = _numOfDigitTotal_CODABAR;
                    break;
            }

            // Returns before str is touched, so these formats pass even for a null string.
            if (_numOfDigitTotal_NoDigitLimitType == numOfDigit)
            {
                return Barcode1DCheckReslut.NoError_Digit;
            }

            // Example: UPC_A with a check digit expects 12, so an 11-character input is Small and
            // a 13-character one Large.
            if (numOfDigit == str.Length)
            {
                barcodeCheckResult = Barcode1DCheckReslut.NoError_Digit;
            }
            else if (numOfDigit < str.Length)
            {
                barcodeCheckResult = Barcode1DCheckReslut.Error_NumberOfDigit_Large;
            }
            else if (numOfDigit > str.Length)
            {
                barcodeCheckResult = Barcode1DCheckReslut.Error_NumberOfDigit_Small;
            }
            else
            {
                barcodeCheckResult = Barcode1DCheckReslut.Error_NumberOfDigit;
            }
            return barcodeCheckResult;
        }
        /// <summary>
        /// The + quantifier needs at least one character, so an empty string fails every pattern
        /// here; RegexUPC_A also serves UPC_E.
        /// </summary>
        public static System.Text.RegularExpressions.Regex RegexUPC_A = new System.Text.RegularExpressions.Regex("^[0-9]+$");
        public static System.Text.RegularExpressions.Regex RegexEAN = new System.Text.RegularExpressions.Regex("^[0-9]+$");
        public static System.Text.RegularExpressions.Regex RegexITF = new System.Text.RegularExpressions.Regex("^[0-9]+$");
        /// <summary>
        /// CheckBarcode1DInput_Type uses this for CODE_39; CODE_128 text is accepted without a
        /// character check.
        /// </summary>
        public static System.Text.RegularExpressions.Regex RegexCODE39 = new System.Text.RegularExpressions.Regex("^[0-9A-Z-. $/+%*]+$");
        public static System.Text.RegularExpressions.Regex RegexCODE93 = new System.Text.RegularExpressions.Regex("^[0-9A-Z-. $/%*+]+$");
        /// <summary>
        /// Codabar characters: digits, the start and stop letters A to D, and . $ : + / -, with the
        /// hyphen last so it is a literal.
        /// </summary>
        public static System.Text.RegularExpressions.Regex RegexCodaBar = new System.Text.RegularExpressions.Regex("^[0-9A-D.$:+/-]+$");

        public static System.Text.RegularExpressions.Regex RegexDataMatrix = new System.Text.RegularExpressions.Regex("^[0-9A-Z]+$");

        public static System.Text.RegularExpressions.Regex RegexPDF417 = new System.Text.RegularExpressions.Regex("^[0-9A-Z]+$");



        /// <summary>
        /// チェック対象文字列の型の正誤を判定
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="format">buarcodeの型</param>
        /// <returns>エラー番号</returns>
        public static Barcode1DCheckReslut CheckBarcode1DInput_Type(string str, BarcodeFormat format)
        {
            // Starts at the generic type error, which is also the result for a format missing from
            // the switch.
            Barcode1DCheckReslut barcodeCheckResult = Barcode1DCheckReslut.Error_InputDataType;
            switch (format)
            {
                case BarcodeFormat.UPC_A :
                    if (Barcode1DInputCheck.RegexUPC_A.IsMatch(str))
                    {

                        barcodeCheckResult = Barcode1DCheckReslut.NoError_Type;
                    }
                    else
                    {
                        barcodeCheckResult = Barcode1DCheckReslut.Error_InputDataType_OnlyNumericalInput;
                    }
                    break;

                case BarcodeFormat.UPC_E:
                    // The leading-zero test runs first and returns at once, so an empty string, or
                    // one starting with any other character, reports Error_StartWithNotZero_UPC_E
                    // rather than a character-set error.
                    if (!str.StartsWith("0"))
                    {
                        return Barcode1DCheckReslut.Error_StartWithNotZero_UPC_E;
                    }

                    if (Barcode1DInputCheck.RegexUPC_A.IsMatch(str))
                    {

                        barcodeCheckResult = Barcode1DCheckReslut.NoError_Type;
                    }
                    else
                    {
                        barcodeCheckResult = Barcode1DCheckReslut.Error_InputDataType_OnlyNumericalInput;
                    }
                    break;

                case BarcodeFormat.EAN_13:
                case BarcodeFormat.EAN_8:
                    if (Barcode1DInputCheck.RegexEAN.IsMatch(str))
                    {

                        barcodeCheckResult = Barcode1DCheckReslut.NoError_Type;
                    }
                    else
                    {
                        barcodeCheckResult = Barcode1DCheckReslut.Error_InputDataType_OnlyNumericalInput;
                    }
                    break;

                case BarcodeFormat.CODE_39:
                    if (Barcode1DInputCheck.RegexCODE39.IsMatch(str))
                    {

                        barcodeCheckResult = Barcode1DCheckReslut.NoError_Type;
                    }
                    else
                    {
                        barcodeCheckResult = Barcode1DCheckReslut.Error_InputDataType_NumericalAndLimitedAlphabeticAndSymbolInput;
                    }
                    break;

                case BarcodeFormat.CODE_128:
                    // Any text passes for CODE_128, including an empty string.
                    barcodeCheckResult = Barcode1DCheckReslut.NoError_Type;
                    break;

                case BarcodeFormat.ITF:
                    if (Barcode1DInputCheck.RegexITF.IsMatch(str))
                    {

                        barcodeCheckResult = Barcode1DCheckReslut.NoError_Type;
                    }
                    else
                    {
                        barcodeCheckResult = Barcode1DCheckReslut.Error_InputDataType_OnlyNumericalInput;
                    }
                    break;

                case BarcodeFormat.CODABAR:
                    if (Barcode1DInputCheck.RegexCodaBar.IsMatch(str))
                    {

                        barcodeCheckResult = Barcode1DCheckReslut.NoError_Type;
                    }
                    else
                    {
                        barcodeCheckResult = Barcode1DCheckReslut.Error_InputDataType_OnlyNumericalInput;
                    }
                    break;
            }
            return barcodeCheckResult;
        }


        /// <summary>
        /// チェックディジットの正誤をチェックする
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="format">barcodeの型</param>
        /// <returns>エラー番号</returns>
        public static Barcode1DCheckReslut CheckBarcode1DInput_CheckDigit(string str, BarcodeFormat format, AlgorithmCD algo_CODABAR = AlgorithmCD.Modulo10_Wait3)
        {
            // Starts at the value error, which is returned unchanged for a format missing from the
            // switch.
            Barcode1DCheckReslut barcodeCheckResult = Barcode1DCheckReslut.Error_CheckDigitValue;
            switch (format)
            {
                case BarcodeFormat.UPC_A:
                case BarcodeFormat.EAN_13:
                case BarcodeFormat.EAN_8:

                case BarcodeFormat.ITF:

                    // These four formats share the weight-3 modulo 10 rule over the whole string,
                    // with the last character as the check digit.
                    if (Barcode1DInputCheck.IsValidCD_Mod10Wait3(str))
                    {
                        barcodeCheckResult = Barcode1DCheckReslut.NoError_CheckDigit;
                    }
                    else
                    {
                        barcodeCheckResult = Barcode1DCheckReslut.Error_CheckDigitValue;
                    }
                    break;

                // UPC-E の CD は UPC-A に展開した値から計算したものと比べる
                case BarcodeFormat.UPC_E:
                    // If the body cannot be expanded, the empty result never equals the last
                    // character. The string must not be empty, since Remove with a start of -1
                    // throws; in CheckBarcode1DInput the length stage has already ensured eight
                    // characters.
                    if (GetCheckDigit_Barcode1DInput(str.Remove(str.Length - 1), format) == GetStringCD(str))
                    {
                        barcodeCheckResult = Barcode1DCheckReslut.NoError_CheckDigit;
                    }
                    else
                    {
                        barcodeCheckResult = Barcode1DCheckReslut.Error_CheckDigitValue;
                    }
                    break;

                case BarcodeFormat.CODE_39:
                    if (Barcode1DInputCheck.IsValidCD_Modulo43(str))
                    {
                        barcodeCheckResult = Barcode1DCheckReslut.NoError_CheckDigit;
                    }
                    else
                    {
                        barcodeCheckResult = Barcode1DCheckReslut.Error_CheckDigitValue;
                    }
                    break;

                case BarcodeFormat.CODE_128:
                    // With no check-character rule for CODE_128, CheckBarcode1DInput returns
                    // Error_NotImplementation for every CODE_128 input, because the length and
                    // type stages always pass it.
                    barcodeCheckResult = Barcode1DCheckReslut.Error_NotImplementation;
                    break;

                case BarcodeFormat.CODABAR:
                    // algo_CODABAR defaults to Modulo10_Wait3, so Codabar data with start and stop
                    // letters fails unless the caller passes Modulo16; the numeric rules reject
                    // letters.
                    if (Barcode1DInputCheck.IsValidCD_Codabar(str, algo_CODABAR))
                    {
                        barcodeCheckResult = Barcode1DCheckReslut.NoError_CheckDigit;
                    }
                    else
                    {
                        barcodeCheckResult = Barcode1DCheckReslut.Error_CheckDigitValue;
                    }
                    break;
            }
            return barcodeCheckResult;
        }

        /// <summary>
        /// CDあり
        /// </summary>
        /// <param name="str"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public static Barcode1DCheckReslut CheckBarcode1DInput(string str, BarcodeFormat format, AlgorithmCD algo_CODABAR = AlgorithmCD.Modulo10_Wait3)
        {
            //
            ///////入力文字列が有効かのテスト開始
            //
            Barcode1DCheckReslut barcodeCheckResult = Barcode1DCheckReslut.NoError;

            //桁数チェック
            barcodeCheckResult = CheckBarcode1DInput_NumberOfDigit(str, format);
            // The stages run in order and stop at the first failure. Later stages rely on earlier
            // ones; the UPC-E check digit stage needs the eight characters and the leading zero
            // confirmed before it. The length check here uses the default isIncludedCD of true.
            if (Barcode1DCheckReslut.NoError_Digit != barcodeCheckResult)
            {
                return barcodeCheckResult;
            }

            //型チェック
            barcodeCheckResult = CheckBarcode1DInput_Type(str, format);
            if (Barcode1DCheckReslut.NoError_Type != barcodeCheckResult)
            {
                return barcodeCheckResult;
            }

            //チェックディジットチェック
            barcodeCheckResult = CheckBarcode1DInput_CheckDigit(str, format, algo_CODABAR);
            if (Barcode1DCheckReslut.NoError_CheckDigit != barcodeCheckResult)
            {
                return barcodeCheckResult;
            }

            //
            ///////入力文字列が有効かのテスト終了
            //
            return Barcode1DCheckReslut.NoError;
        }

        /// <summary>
        /// Computes the check character for a body without one. CODE_128, formats missing from the
        /// switch, and bodies the routines reject give an empty string.
        /// </summary>
        public static string GetCheckDigit_Barcode1DInput(string str, BarcodeFormat format, AlgorithmCD algo_CODABAR = AlgorithmCD.Modulo10_Wait3)
        {
            //CDがない
            string CDValue = string.Empty;
            switch (format)
            {
                case BarcodeFormat.UPC_A:
                case BarcodeFormat.EAN_13:
                case BarcodeFormat.EAN_8:

                case BarcodeFormat.ITF:
                    CDValue = Barcode1DInputCheck.GetCDValue_Mod10Wait3(str);
                    break;

                // UPC-E は7桁を UPC-A に展開してから計算する。展開できなければ CD はない
                case BarcodeFormat.UPC_E:
                    // Only a seven-character body is expanded; any other length, or a body not
                    // starting with 0, leaves the check digit empty. Example: 0123456 expands to
                    // 01234500006 and gives 5.
                    string strUPC_A = (str.Length == _numOfDigitNoneCheckDigit_UPC_E) ? InterpolateZero_UPC_E(str) : string.Empty;
                    if (strUPC_A != string.Empty)
                    {
                        CDValue = Barcode1DInputCheck.GetCDValue_Mod10Wait3(strUPC_A);
                    }
                    break;

                case BarcodeFormat.CODE_39:
                    CDValue = Barcode1DInputCheck.GetCDValue_Modulo43(str);
                    break;

                case BarcodeFormat.CODE_128:
                    CDValue = string.Empty;
                    break;

                case BarcodeFormat.CODABAR:
                    CDValue = Barcode1DInputCheck.GetCDValue_Codabar(str, algo_CODABAR);
                    break;
            }
            return CDValue;
        }


        /// <summary>
        /// CDなし
        /// </summary>
        /// <param name="str"></param>
        /// <param name="format"></param>
        /// <param name="algo_CODABAR"></param>
        /// <returns></returns>
        public static System.Tuple<Barcode1DCheckReslut, Barcode1DCheckReslut, string>  CheckBarcode1DInputWithoutCD(string str, BarcodeFormat format, AlgorithmCD algo_CODABAR = AlgorithmCD.Modulo10_Wait3)
        {
            // Unlike CheckBarcode1DInput, all three steps run whatever the earlier results are,
            // and the length check uses body lengths. The tuple holds the length result, the type
            // result and the computed check character, which may be empty.
            string CDValue = string.Empty;
            Barcode1DCheckReslut digit = Barcode1DInputCheck.CheckBarcode1DInput_NumberOfDigit(str, format, false);
            Barcode1DCheckReslut type = Barcode1DInputCheck.CheckBarcode1DInput_Type(str, format);
            CDValue = Barcode1DInputCheck.GetCheckDigit_Barcode1DInput(str, format, algo_CODABAR);

            return System.Tuple.Create(digit, type, CDValue);
        }

        public static Dictionary<Barcode1DCheckReslut, string> GetDictBarcodeCheckResultErrorMessage()
        {
            // A new dictionary is built on each call. It has an entry for every result the check
            // methods in this class return.
            Dictionary<Barcode1DCheckReslut, string> dict = new Dictionary<Barcode1DCheckReslut, string>()
            {
            {Barcode1DCheckReslut.NoError, "エラーは有りません" },
            {Barcode1DCheckReslut.NoError_Type, "データの型にはエラー有りません" },
            {Barcode1DCheckReslut.NoError_Digit, "データの桁にはエラー有りません" },
            {Barcode1DCheckReslut.NoError_CheckDigit, "データのCDにはエラー有りません" },
            {Barcode1DCheckReslut.Error_NumberOfDigit, "[桁] バーコードの桁数にエラーがあります。" },
            {Barcode1DCheckReslut.Error_NumberOfDigit_Small, "[桁] バーコードの桁数が既定の桁数より小さい。" },
            {Barcode1DCheckReslut.Error_NumberOfDigit_Large, "[[桁] バーコードの桁数が既定の桁数より大きい。" },
            {Barcode1DCheckReslut.Error_InputDataType, "[型] 入力データの型にエラーがあります。" },
            {Barcode1DCheckReslut.Error_InputDataType_OnlyNumericalInput, "[型] 入力データの型にエラーがあります。数字のみ許容されます。" },
            {Barcode1DCheckReslut.Error_InputDataType_NumericalAndLimitedAlphabeticInput, "[型] 入力データの型にエラーがあります。数字と限定的なアルファベットのみ許容されます。" },
            {Barcode1DCheckReslut.Error_InputDataType_NumericalAndLimitedAlphabeticAndSymbolInput, "[型] 入力データの型にエラーがあります。数字と限定的なアルファベットと記号のみ許容されます。" },
            {Barcode1DCheckReslut.Error_StartWithNotZero_UPC_E, "[型] ゼロで始まるべき値がゼロで始まっていません。" },
            {Barcode1DCheckReslut.Error_CheckDigitValue, "[CD] チェックディジットの値にエラーがあります。" },
            {Barcode1DCheckReslut.Error_NoCheckDigit, "[CD] チェックディジットの値がありません。" },
            {Barcode1DCheckReslut.Error_NotImplementation, "実装していません" },
            };
            return dict;

        }
    }
}
