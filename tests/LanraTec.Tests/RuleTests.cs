/*
 * Pins down, through xUnit, the results of the shared helpers the add-ins use. It covers barcode
 * input checks and check digit generation, Excel column letters and cell text, the per-host
 * ProgramData folders, and the barcode format and error correction tables. Each test calls a
 * static helper directly and compares it against fixed expected values.
 */
using System;
using System.Linq;
using VSTO_Utility_For_Excel;
using Xunit;
using ZXing;
using B = LanraTec.Barcode1DInputCheck;
using R = LanraTec.Barcode1DCheckReslut;

namespace LanraTec.Tests
{
    /// <summary>The rules that the add-ins rest on.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Each row pairs a CODABAR check digit algorithm with one input it accepts and one it
        /// rejects for a bad check digit, so every algorithm is tested in both directions.
        /// </summary>
        [Theory]
        [InlineData(AlgorithmCD.Modulo16, B.str_CODABAR_correct_mod16, "A37859/B")]
        [InlineData(AlgorithmCD.Modulo10_Wait2_1_Divide, B.str_CODABAR_correct_mod10_wait21_divide, "60314928")]
        [InlineData(AlgorithmCD.Modulo10_Wait2_1_Bundle, B.str_CODABAR_correct_mod10_wait21_bundle, "123456783")]
        [InlineData(AlgorithmCD.Modulo10_Wait3, B.str_CODABAR_correct_mod10_wait31, "501234012018")]
        [InlineData(AlgorithmCD.Modulo11_Wait_From2To7, B.str_CODABAR_correct_mod11_wait_2_7, "123456784")]
        [InlineData(AlgorithmCD.Algo7DR, B.str_CODABAR_correct_7DR, "123453")]
        [InlineData(AlgorithmCD.Algo7DR, "123456789013", "123456789012")]
        [InlineData(AlgorithmCD.Algo7DSR, B.str_CODABAR_correct_7DSR, "123454")]
        [InlineData(AlgorithmCD.Algo9DR, B.str_CODABAR_correct_9DR, "123453")]
        [InlineData(AlgorithmCD.Algo9DSR, B.str_CODABAR_correct_9DSR, "123456")]
        public void CodabarCheckDigitAlgorithms(AlgorithmCD algorithm, string correct, string wrong)
        {
            Assert.Equal(R.NoError, B.CheckBarcode1DInput(correct, BarcodeFormat.CODABAR, algorithm));
            Assert.Equal(R.Error_CheckDigitValue, B.CheckBarcode1DInput(wrong, BarcodeFormat.CODABAR, algorithm));
            // Modulo16 takes its body from a separate constant and expects "+", while every other
            // algorithm takes the body by dropping the last character of the correct input.
            string body = algorithm == AlgorithmCD.Modulo16 ? B.str_CODABAR_correct_mod16_noneCD : correct.Remove(correct.Length - 1);
            string cd = algorithm == AlgorithmCD.Modulo16 ? "+" : correct.Substring(correct.Length - 1);
            // Computing the digit from the body must reproduce the digit the checker accepted,
            // which ties generation and checking to the same rule.
            Assert.Equal(cd, B.GetCheckDigit_Barcode1DInput(body, BarcodeFormat.CODABAR, algorithm));
        }

        /// <summary>
        /// The two CODE_39 and UPC_E rows with literal strings add a second case beside the shared
        /// constants for those formats.
        /// </summary>
        [Theory]
        [InlineData(BarcodeFormat.UPC_A, B.str_UPC_A_correct, B.str_UPC_A_wrong)]
        [InlineData(BarcodeFormat.UPC_E, B.str_UPC_E_correct, B.str_UPC_E_wrong)]
        [InlineData(BarcodeFormat.UPC_E, "06543217", "06543211")]
        [InlineData(BarcodeFormat.EAN_13, B.str_EAN13_correct, B.str_EAN13_wrong)]
        [InlineData(BarcodeFormat.EAN_8, B.str_EAN8_correct, B.str_EAN8_wrong)]
        [InlineData(BarcodeFormat.ITF, B.str_ITF_correct, B.str_ITF_wrong)]
        [InlineData(BarcodeFormat.CODE_39, B.str_CODE39_correct, B.str_CODE39_wrong)]
        [InlineData(BarcodeFormat.CODE_39, "ABCX", "ABC33")]
        public void CheckDigitOfEachFormat(BarcodeFormat format, string correct, string wrong)
        {
            Assert.Equal(R.NoError, B.CheckBarcode1DInput(correct, format));
            Assert.Equal(R.Error_CheckDigitValue, B.CheckBarcode1DInput(wrong, format));
            string body = correct.Remove(correct.Length - 1);
            // Item3 of the tuple is the computed check digit, and it must equal the last character
            // of the correct input.
            Assert.Equal(correct.Substring(correct.Length - 1), B.CheckBarcode1DInputWithoutCD(body, format).Item3);
        }

        [Fact]
        public void DigitCountTypeAndUnimplementedChecks()
        {
            // EAN_13 is checked for length before content: three characters are too few and
            // fourteen too many.
            Assert.Equal(R.Error_NumberOfDigit_Small, B.CheckBarcode1DInput("123", BarcodeFormat.EAN_13));
            Assert.Equal(R.Error_NumberOfDigit_Large, B.CheckBarcode1DInput("12345678901234", BarcodeFormat.EAN_13));
            Assert.Equal(R.Error_InputDataType_OnlyNumericalInput, B.CheckBarcode1DInput("12345678901A3", BarcodeFormat.EAN_13));
            Assert.Equal(R.Error_StartWithNotZero_UPC_E, B.CheckBarcode1DInput(B.str_UPC_E_wrong2_head, BarcodeFormat.UPC_E));
            // Under Modulo16, CODABAR accepts a mix of letters and "-", unlike the numeric-only
            // formats.
            Assert.Equal(R.NoError, B.CheckBarcode1DInput("A5-B", BarcodeFormat.CODABAR, AlgorithmCD.Modulo16));
            Assert.Equal(R.Error_NotImplementation, B.CheckBarcode1DInput(B.str_CODE128_correct, BarcodeFormat.CODE_128));
            // Without a check digit, length and character type are reported separately, and the
            // check digit comes back empty.
            Assert.Equal(Tuple.Create(R.Error_NumberOfDigit_Small, R.Error_InputDataType_OnlyNumericalInput, ""), B.CheckBarcode1DInputWithoutCD("12AB", BarcodeFormat.EAN_13));
            // For these inputs no check digit is produced, and an empty string is returned rather
            // than an exception.
            Assert.Equal("", B.GetCheckDigit_Barcode1DInput("065432", BarcodeFormat.UPC_E));
            Assert.Equal("", B.GetCheckDigit_Barcode1DInput("ab", BarcodeFormat.CODE_39));
        }

        /// <summary>
        /// Column letters count in base 26 with no zero digit, so AZA works out as 1×676 + 26×26 +
        /// 1 = 1353, and XFD as 24×676 + 6×26 + 4 = 16384.
        /// </summary>
        [Theory]
        [InlineData(1, "A")]
        [InlineData(26, "Z")]
        [InlineData(27, "AA")]
        [InlineData(52, "AZ")]
        [InlineData(702, "ZZ")]
        [InlineData(703, "AAA")]
        [InlineData(1353, "AZA")]
        [InlineData(1378, "AZZ")]
        [InlineData(16384, "XFD")]
        public void ColumnLettersBothWays(int column, string letters)
        {
            Assert.Equal(letters, ExcelUtilityClass.GetColumnString(column));
            // The letters are passed in lower case, so the parser must accept either case.
            Assert.Equal(column, ExcelUtilityClass.GetColumnNumber(letters.ToLowerInvariant()));
        }

        [Fact]
        public void CellValuesAsTextWithoutDecimalPoint()
        {
            Assert.Equal("4901234567894", ExcelUtilityClass.ConverToStringWithoutDecimalPoint(4901234567894.0));
            // A float is rounded rather than truncated, so 1234.6 becomes "1235".
            Assert.Equal("1235", ExcelUtilityClass.ConverToStringWithoutDecimalPoint(1234.6f));
            Assert.Equal("42", ExcelUtilityClass.ConverToStringWithoutDecimalPoint(42L));
            Assert.Equal("A-1", ExcelUtilityClass.ConverToStringWithoutDecimalPoint("A-1"));
            // A decimal value gives "", just as null does, while double, float, long and string
            // each produce text.
            Assert.Equal("", ExcelUtilityClass.ConverToStringWithoutDecimalPoint(1.5m));
            Assert.Equal("", ExcelUtilityClass.ConverToStringWithoutDecimalPoint(null));
        }

        [Fact]
        public void AppFolderFollowsTheApplicationName()
        {
            // The folder is chosen by the host name, so "Microsoft Excel" maps to Excel and the
            // bare "Outlook" also resolves.
            Assert.Equal(@"C:\ProgramData\ZaltaDor\LanraTec\Excel", CommonUtils.GetAppFolderPath("Microsoft Excel"));
            Assert.Equal(@"C:\ProgramData\ZaltaDor\LanraTec\Word", CommonUtils.GetAppFolderPath("Microsoft Word"));
            Assert.Equal(@"C:\ProgramData\ZaltaDor\LanraTec\Outlook", CommonUtils.GetAppFolderPath("Outlook"));
            Assert.Equal(@"C:\ProgramData\ZaltaDor\LanraTec\PowerPoint\Temporary", CommonUtils.GetTemporaryFolderPath("Microsoft PowerPoint"));
            // A host that is not an Office application gives "" instead of a path.
            Assert.Equal("", CommonUtils.GetAppFolderPath("Notepad"));
        }

        [Fact]
        public void FormatListAndErrorCorrectionLevels()
        {
            // The keys are sorted with ordinal comparison so that the expected order is fixed
            // regardless of culture.
            Assert.Equal(new[] { "CODABAR", "CODE_128", "CODE_39", "DATA_MATRIX", "EAN_13", "EAN_8", "ITF", "PDF_417", "QR_CODE", "UPC_A", "UPC_E" },
                BarcodeSettings.GetDictionaryImpleFormat().Keys.OrderBy(k => k, StringComparer.Ordinal));
            // Every implemented format must have a settings entry and the reverse; both sides are
            // sorted so that dictionary order does not matter.
            Assert.Equal(BarcodeSettings.GetDictionaryImpleFormat().Values.OrderBy(f => f), BarcodeSettings.GetSettingDict().Keys.OrderBy(f => f));
            Assert.Equal(ErrorCorrectionLevel.Q, BarcodeSettings.ConvertToMyErrorCorrectionLevel("Q"));
            // Lower-case "h" is not read as H; the result is L.
            Assert.Equal(ErrorCorrectionLevel.L, BarcodeSettings.ConvertToMyErrorCorrectionLevel("h"));
            Assert.Equal(ZXing.QrCode.Internal.ErrorCorrectionLevel.H, BarcodeSettings.ConvertToErrorCorrectionLevel(ErrorCorrectionLevel.H));
            // NotUse has no ZXing counterpart and maps to L.
            Assert.Equal(ZXing.QrCode.Internal.ErrorCorrectionLevel.L, BarcodeSettings.ConvertToErrorCorrectionLevel(ErrorCorrectionLevel.NotUse));
        }
    }
}
