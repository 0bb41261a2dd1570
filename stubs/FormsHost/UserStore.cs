// Stand-in for the application's isolated storage that Forms gets from the Android platform: a folder under the
// data folder (LocalApplicationData).
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    /// <summary>
    /// Resolves each path under an IsolatedStorage folder in local application data, created on
    /// construction; each Task method works synchronously and returns an already completed task.
    /// </summary>
    internal sealed class UserStore : IIsolatedStorageFile
    {
        readonly string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData,
            Environment.SpecialFolderOption.Create), "IsolatedStorage");

        public UserStore()
        {
            Directory.CreateDirectory(root);
        }

        string Full(string path) => Path.Combine(root, path);

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Full(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) =>
            Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) =>
            Task.FromResult<Stream>(new FileStream(Full(path), mode, access));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
            Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
    }
}
