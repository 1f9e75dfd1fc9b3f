/*
 * QR code error correction levels L, M, Q and H, and NotUse.
 */
namespace LanraTec
{
    /// <summary>
    /// QRコードの誤り訂正レベル
    /// </summary>
    public enum ErrorCorrectionLevel
    {
        NotUse,
        L,
        M,
        Q,
        H,
    }
}
