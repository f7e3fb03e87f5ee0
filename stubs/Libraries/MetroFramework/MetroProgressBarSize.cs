// Stand-in for MetroFramework's MetroProgressBarSize enum (the size of a MetroProgressBar's text),
// with the one member the program uses.
namespace MetroFramework
{
    public enum MetroProgressBarSize
    {
        Tall
    }
}
