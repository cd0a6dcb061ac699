/*
 * Declares exporting changes to a file path.
 */
namespace VALRARIX
{
    public interface IChangesExporter
    {
        void ExportChanges(string path);
    }
}
