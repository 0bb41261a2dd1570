// Stand-in of the Android head's photo picker (003 PhotoPickerService.cs) for the stand-in host: the
// "picked" photo is the image file that MAGICTABLET_PHOTO names (none: a cancelled pick), and saved
// photos go into a Pictures folder under the data folder.
using System;
using System.IO;
using System.Threading.Tasks;
using MagicTablet;

namespace FormsHost
{
    public class PhotoLibrary : IPhotoLibrary
    {
        public Task<Stream> PickPhotoAsync()
        {
            string path = Environment.GetEnvironmentVariable("MAGICTABLET_PHOTO");
            return Task.FromResult<Stream>(string.IsNullOrEmpty(path) ? null : File.OpenRead(path));
        }

        public Task<bool> SavePhotoAsync(byte[] data, string folder, string filename)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Pictures", folder);
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, filename), data);
            return Task.FromResult(true);
        }
    }
}
