// Stand-in for MetroFramework's MetroColorStyle enum (the MetroFramework / MetroModernUI WinForms library),
// with the one member the program uses.
namespace MetroFramework
{
    public enum MetroColorStyle
    {
        Silver
    }
}
