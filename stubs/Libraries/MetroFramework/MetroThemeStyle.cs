// Stand-in for MetroFramework's MetroThemeStyle enum (light or dark control background),
// with the one member the program uses.
namespace MetroFramework
{
    public enum MetroThemeStyle
    {
        Dark
    }
}
