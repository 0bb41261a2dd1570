using System.IO;
using System.Threading.Tasks;
using Android.Content;
using DependencyServiceDemos.Droid;
using MagicTablet;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(PhotoPickerService))]
namespace DependencyServiceDemos.Droid
{
    public class PhotoPickerService : IPhotoLibrary
    {
        /// <summary>
        /// The returned task completes only when MainActivity.OnActivityResult sees PickImageId,
        /// with the chosen image's stream, or null if the user cancels or no data comes back.
        /// </summary>
        public Task<System.IO.Stream> PickPhotoAsync()
        {
            // Define the Intent for getting images
            Intent intent = new Intent();
            // Any image MIME type is accepted, so the chooser offers every gallery or file app.
            intent.SetType("image/*");
            intent.SetAction(Intent.ActionGetContent);

            // Start the picture-picker activity (resumes in MainActivity.cs)
            MagicTablet.Droid.MainActivity.Instance.StartActivityForResult(
                Intent.CreateChooser(intent, "Select Photo"),
                MagicTablet.Droid.MainActivity.PickImageId);

            // Save the TaskCompletionSource object as a MainActivity property
            MagicTablet.Droid.MainActivity.Instance.PickImageTaskCompletionSource = new TaskCompletionSource<System.IO.Stream>();

            // Return Task object
            return MagicTablet.Droid.MainActivity.Instance.PickImageTaskCompletionSource.Task;
        }

        /// <summary>
        /// Writes data as filename into folder under the device's Pictures folder and has the
        /// media scanner add it to the gallery; false when the file cannot be written.
        /// </summary>
        public async Task<bool> SavePhotoAsync(byte[] data, string folder, string filename)
        {
            try
            {
                string pictures = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath;
                string folderPath = Path.Combine(pictures, folder);
                Directory.CreateDirectory(folderPath);
                string filePath = Path.Combine(folderPath, filename);
                await File.WriteAllBytesAsync(filePath, data);
                Android.Media.MediaScannerConnection.ScanFile(MagicTablet.Droid.MainActivity.Instance, new[] { filePath }, null, null);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (System.UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
