// Stand-in for Unity's engine, not the engine itself: only the UnityEngine members that src/ calls.
// Resources.Load reads from disk what Unity would have built into the player.

using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// A file's raw bytes, as Unity imports a .bytes, .txt or .json file under Resources.
    /// </summary>
    public class TextAsset
    {
        internal TextAsset(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public byte[] bytes { get; private set; }
    }

    public static class Resources
    {
        /// <summary>
        /// Loads the file under Assets/Resources in the current folder whose path, less its
        /// extension, is path; null when there is none.
        /// </summary>
        public static T Load<T>(string path) where T : class
        {
            string folder = Path.Combine("Assets", "Resources", Path.GetDirectoryName(path));
            if (!Directory.Exists(folder))
            {
                return null;
            }

            string file = Directory.GetFiles(folder)
                .FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == Path.GetFileName(path));
            return file == null ? null : new TextAsset(File.ReadAllBytes(file)) as T;
        }
    }
}
