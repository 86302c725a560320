// Stand-in for the host library's CoreLib.Class.Mp3Player. The sound device is not rebuilt:
// Open checks the file is there (and fails as the player would when it is not); Play and Close
// do nothing (no sound).
using System.IO;

namespace CoreLib.Class
{
    public class Mp3Player
    {
        public void Open(string file)
        {
            if (!File.Exists(file))
                throw new FileNotFoundException("File audio non trovato", file);
        }

        public void Play() { }

        public void Close() { }
    }
}
