using System.Threading.Tasks;
using Android.Content;
using DependencyServiceDemos.Droid;
using MagicTablet;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(PhotoPickerService))]
namespace DependencyServiceDemos.Droid
{
    public class PhotoPickerService : IPhotoPickerService
    {
        /// <summary>
        /// The returned task completes only when MainActivity.OnActivityResult sees PickImageId,
        /// with the chosen image's stream, or null if the user cancels or no data comes back.
        /// </summary>
        public Task<System.IO.Stream> GetImageStreamAsync()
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
    }
}
