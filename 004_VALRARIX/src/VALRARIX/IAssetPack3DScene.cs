/*
 * Declares asynchronous export and import of a scene to and from a file path.
 */
using System.Threading.Tasks;

namespace VALRARIX
{
    public interface IAssetPack3DScene
    {
        Task ExportAsync(string path);
        Task ImportAsync(string path);
    }
}
