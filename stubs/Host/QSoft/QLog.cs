// Stand-in for the maker's QSoft.QLog: appends time-stamped lines to a log file (by default
// Raptor.log in the working folder).
using System;
using System.IO;

namespace QSoft
{
    public class QLog
    {
        private string fileName;

        public QLog(string fileName = "Raptor.log")
        {
            this.fileName = fileName;
        }

        public void WriteLine(string testo)
        {
            File.AppendAllText(fileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + testo + Environment.NewLine);
        }

        public void WriteLine(string formato, params object[] valori)
        {
            WriteLine(string.Format(formato, valori));
        }
    }
}
