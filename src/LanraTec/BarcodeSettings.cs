/*
 * Narrows ZXing's BarcodeFormat values to eleven supported formats through one private filter.
 * Walking Enum.GetValues through that filter builds both a name-to-format dictionary and a
 * format-to-Settings dictionary. It also turns enum values into their names, and maps between this
 * namespace's error correction levels, their one-letter string forms and ZXing's QR levels,
 * falling back to L for anything unrecognised.
 */
using System;
using System.Collections.Generic;

using ZXing;
using ZXing.QrCode;
using ZXing.QrCode.Internal;
using ZXing.Datamatrix.Encoder;
using System.Windows.Forms;



namespace LanraTec
{
    /// <summary>
    /// Limits the ZXing formats offered by the add-in to those in ImplementationAtLanraTec.
    /// </summary>
    public static class BarcodeSettings
    {
        //ZXingでの実装だけ取り出す処理
        public static Dictionary<string, BarcodeFormat> GetDictionaryImpleFormat()
        {
            // Keys are the enum member names as GetName returns them, such as CODE_128.
            Dictionary<string, BarcodeFormat> dict = new Dictionary<string, BarcodeFormat>();
            foreach (ZXing.BarcodeFormat format in Enum.GetValues(typeof(ZXing.BarcodeFormat)))
            {
                // Any value not in the filter's list is skipped.
                if (false == ImplementationAtLanraTec(format))
                {
                    continue;
                }
                string strkey = Enum.GetName(typeof(ZXing.BarcodeFormat), format);
                dict.Add(strkey, format);
            }
            return dict;
        }

        public static string GetStringFromEnum_Format(ZXing.BarcodeFormat format)
        {
            // Per Enum.GetName, a value with no named member gives null.
            return Enum.GetName(typeof(ZXing.BarcodeFormat), format);
        }

        public static string GetStringFromEnum_Algo(AlgorithmCD algoCD)
        {
            return Enum.GetName(typeof(AlgorithmCD), algoCD);
        }



        public static Dictionary<ZXing.BarcodeFormat, Settings> GetSettingDict()
        {
            Dictionary<ZXing.BarcodeFormat, Settings> settingDict
                = new Dictionary<BarcodeFormat, Settings>();

            //  enumで定義されている値だけ取り出し、
            //  それぞれにたいして
            //  適正なバーコードの設定値を取り出す。
            foreach (ZXing.BarcodeFormat format in Enum.GetValues(typeof(ZXing.BarcodeFormat)))
            {
                if (false == ImplementationAtLanraTec(format))
                {
                    continue;
                }
                // One Settings is constructed per allowed format from the format alone; entries
                // follow the order of Enum.GetValues, which is sorted by underlying value.
                settingDict.Add(format, new Settings(format));
            }
            return settingDict;
        }

        private static bool ImplementationAtLanraTec(ZXing.BarcodeFormat format)
        {
            // Stays false for every value outside the eleven cases below.
            bool retEnable = false;

            switch (format)
            {
                case ZXing.BarcodeFormat.CODABAR:
                case ZXing.BarcodeFormat.CODE_128:
                case ZXing.BarcodeFormat.CODE_39:
                case ZXing.BarcodeFormat.DATA_MATRIX:
                case ZXing.BarcodeFormat.ITF:
                case ZXing.BarcodeFormat.QR_CODE:
                case ZXing.BarcodeFormat.PDF_417:

                case ZXing.BarcodeFormat.UPC_A:
                case ZXing.BarcodeFormat.UPC_E:
                case ZXing.BarcodeFormat.EAN_13:
                case ZXing.BarcodeFormat.EAN_8:
                    retEnable = true;
                    break;
                default:
                    break;
                    
            }
            return retEnable;
        }
        /// <summary>
        /// The unqualified parameter type is this namespace's own ErrorCorrectionLevel, which is
        /// found before the imported ZXing class; that is why ZXing's type is written out in full.
        /// Values not matched by a case fall back to L.
        /// </summary>
        public static  ZXing.QrCode.Internal.ErrorCorrectionLevel ConvertToErrorCorrectionLevel(ErrorCorrectionLevel myLevel)
        {
            /*
             *  ZXing．Netにおける
             *  ErrorCorrectionLevel
             *  のL,M,Q,Hへ変換する
             */ 
            ZXing.QrCode.Internal.ErrorCorrectionLevel retLevel = ZXing.QrCode.Internal.ErrorCorrectionLevel.L;
            switch(myLevel)
            {
                case ErrorCorrectionLevel.L:
                    retLevel = ZXing.QrCode.Internal.ErrorCorrectionLevel.L;
                    break;

                case ErrorCorrectionLevel.M:
                    retLevel = ZXing.QrCode.Internal.ErrorCorrectionLevel.M;
                    break;

                case ErrorCorrectionLevel.Q:
                    retLevel = ZXing.QrCode.Internal.ErrorCorrectionLevel.Q;
                    break;

                case ErrorCorrectionLevel.H:
                    retLevel = ZXing.QrCode.Internal.ErrorCorrectionLevel.H;
                    break;
                default:
                    break;
            }
            return retLevel;
        }
        /// <summary>
        /// Only the exact strings "L", "M", "Q" and "H" match. Lower case, any other text, or null
        /// falls through to the default L without an exception.
        /// </summary>
        public static ErrorCorrectionLevel ConvertToMyErrorCorrectionLevel(string myLevel)
        {
            ErrorCorrectionLevel retLevel = ErrorCorrectionLevel.L;
            switch (myLevel)
            {
                case "L":
                    retLevel = ErrorCorrectionLevel.L;
                    break;

                case "M":
                    retLevel = ErrorCorrectionLevel.M;
                    break;

                case "Q":
                    retLevel = ErrorCorrectionLevel.Q;
                    break;

                case "H":
                    retLevel = ErrorCorrectionLevel.H;
                    break;
                default:
                    break;
            }
            return retLevel;
        }
    }
}
