/*
 * Results of checking the input for a 1D barcode. NoError and the NoError_ members report a pass.
 * The Error_ members name what failed: the digit count, the allowed characters, a leading zero for
 * UPC-E, or the check digit.
 */
namespace LanraTec
{
    /// <summary>
    /// 1次元バーコードの入力チェックの結果
    /// </summary>
    public enum Barcode1DCheckReslut
    {
        NoError,
        NoError_Type,
        NoError_Digit,
        NoError_CheckDigit,
        Error_NumberOfDigit,
        Error_NumberOfDigit_Small,
        Error_NumberOfDigit_Large,
        Error_InputDataType,
        Error_InputDataType_OnlyNumericalInput,
        Error_InputDataType_NumericalAndLimitedAlphabeticInput,
        Error_InputDataType_NumericalAndLimitedAlphabeticAndSymbolInput,
        Error_StartWithNotZero_UPC_E,
        Error_CheckDigitValue,
        Error_NoCheckDigit,
        Error_NotImplementation,
    }
}
