// Stand-in for the host library's CoreLib.Class.Mp3Player. The sound device is not rebuilt:
// Open checks the file is there (and fails as the player would when it is not); Play and Close
// keep the player's state and make no sound.
using System.IO;

namespace CoreLib.Class
{
    public class Mp3Player
    {
        private string file;
        private bool inRiproduzione;

        public void Open(string file)
        {
            if (!File.Exists(file))
                throw new FileNotFoundException("File audio non trovato", file);
            this.file = file;
        }

        public void Play()
        {
            inRiproduzione = file != null;
        }

        public void Close()
        {
            inRiproduzione = false;
            file = null;
        }
    }
}
