// Stand-in for WinFormAnimation's KnownAnimationFunctions enum (the easing curves of the WinFormAnimation
// library), with the one member the program uses.
namespace WinFormAnimation
{
    public enum KnownAnimationFunctions
    {
        Liner
    }
}
