/*
 * Defines a single PreShow callback that implementing panels provide.
 */
namespace Raptor.Windows.Panels
{
    public interface PreShowMethod
    {
        void PreShow();
    }
}
