/*
 * Two-value outcome: Successful (value 0) or Error (value 1).
 */
namespace Evrofen.Net.WinApp.VELVAVAN.Services
{
    public enum ServiceResult
    {
        Successful,
        Error
    }
}
