namespace Evrofen.Net.WinApp.VELVAVAN.Services
{
    /// <summary>
    /// The sign-in answer; ServerNotFound when the service gave no readable answer.
    /// </summary>
    public enum ServiceStatus
    {
        OK,
        ServiceUnderMaintenance,
        ExpiredCredit,
        ServerNotFound,
        UserNotFound
    }
}
