using System.IO;
using System.Threading.Tasks;

namespace MagicTablet
{
    /// <summary>
    /// Platform photo library, reached through DependencyService.
    /// </summary>
    public interface IPhotoLibrary
    {
        /// <summary>
        /// Lets the user pick a photo; null when nothing was picked.
        /// </summary>
        Task<Stream> PickPhotoAsync();

        /// <summary>
        /// Saves the image bytes as filename in folder; true on success.
        /// </summary>
        Task<bool> SavePhotoAsync(byte[] data, string folder, string filename);
    }
}
