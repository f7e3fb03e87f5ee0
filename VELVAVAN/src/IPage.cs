/*
 * Contract for pages that hold a MainForm reference and expose a load-completed callback.
 */
namespace VELVAVAN
{
    public interface IPage
    {
        MainForm ParentForm { get; set; }
        void PageLoadCompleted();
    }
}
