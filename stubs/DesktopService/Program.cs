// Stand-in for the maker's desktop service: written in the issue "The program's own service code".
namespace DesktopService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
        }
    }
}
