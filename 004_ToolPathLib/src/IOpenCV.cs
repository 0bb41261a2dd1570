using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ToolPathLib
{
    /// <summary>
    /// The platform's OpenCV image work, reached through DependencyService.
    /// </summary>
    public interface IOpenCV
    {
        Task<Point[][]> GetOutLineAsync(Stream resource);

        Task<Stream> SingleLineMake(Stream resource);

        Task<Stream> GetResizeBitmap(Stream resource, int width, int height);

        Task<Point[][]> GetContoursAsync(Stream resource);
    }
}
