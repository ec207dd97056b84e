// Stand-in for XNA 4's Microsoft.Xna.Framework.Storage, which MonoGame does not have.
// A small working replacement: the selector answers at once, and a container is a folder on disk,
// $CSTW_SAVE_DIR/<container name> (default: the user's local application data folder), so the
// game's files ("Settings", "Save1".."Save5", "Epitaph") survive a restart.
using System;
using System.IO;
using System.Threading;

namespace Microsoft.Xna.Framework.Storage
{
    class StorageResult : IAsyncResult
    {
        public object AsyncState { get; set; }
        public WaitHandle AsyncWaitHandle { get; } = new ManualResetEvent(true);
        public bool CompletedSynchronously { get { return true; } }
        public bool IsCompleted { get { return true; } }
        public string ContainerName;
    }

    public sealed class StorageDevice
    {
        public static string RootFolder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("CSTW_SAVE_DIR");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Cthulhu Saves the World");
                return dir;
            }
        }

        public static IAsyncResult BeginShowSelector(AsyncCallback callback, object state)
        {
            StorageResult result = new StorageResult { AsyncState = state };
            if (callback != null)
                callback(result);
            return result;
        }

        /// <summary>
        /// Always returns a new device here, whereas XNA returns null when the player cancels the
        /// selector.
        /// </summary>
        public static StorageDevice EndShowSelector(IAsyncResult result)
        {
            return new StorageDevice();
        }

        public IAsyncResult BeginOpenContainer(string displayName, AsyncCallback callback, object state)
        {
            StorageResult result = new StorageResult { AsyncState = state, ContainerName = displayName };
            if (callback != null)
                callback(result);
            return result;
        }

        public StorageContainer EndOpenContainer(IAsyncResult result)
        {
            string folder = Path.Combine(RootFolder, ((StorageResult)result).ContainerName);
            Directory.CreateDirectory(folder);
            return new StorageContainer(folder);
        }
    }

    public sealed class StorageContainer : IDisposable
    {
        string folder;

        public StorageContainer(string folder)
        {
            this.folder = folder;
        }

        public bool FileExists(string file)
        {
            return File.Exists(Path.Combine(folder, file));
        }

        public Stream OpenFile(string file, FileMode mode, FileAccess access)
        {
            return File.Open(Path.Combine(folder, file), mode, access);
        }

        public void DeleteFile(string file)
        {
            File.Delete(Path.Combine(folder, file));
        }

        /// <summary>
        /// Does nothing here, whereas in XNA disposing the container commits its changes. Here each
        /// file reaches disk when its own stream is closed.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
