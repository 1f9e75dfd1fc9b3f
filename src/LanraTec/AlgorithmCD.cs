/*
 * Names the ways to compute a barcode's check digit; the pane offers only NotUse for QR_CODE.
 */
namespace LanraTec
{
    /// <summary>
    /// チェックディジットの計算方法
    /// </summary>
    public enum AlgorithmCD
    {
        NotUse,
        Modulo16,
        Modulo10_Wait2_1_Bundle,
        Modulo10_Wait2_1_Divide,
        Modulo10_Wait3,
        Modulo11_Wait_From2To7,
        Algo7DR,
        Algo7DSR,
        Algo9DR,
        Algo9DSR,
        Modulo43,
    }
}
