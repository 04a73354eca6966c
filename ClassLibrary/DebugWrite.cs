/*
 * Appends a timestamped line, tagged with the calling method's name, to a text file in the user's
 * ApplicationData folder and echoes it to the console. The file is chosen by case-insensitive
 * keywords in the message: the first matching group wins and debug.txt is the fallback. Every
 * failure, including a null message, is swallowed, so logging never throws to the caller.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;

namespace ClassLibrary
{
    public class DebugWrite
    {
        public static void WriteLine(string message)
        {
           try
            {
                var pathStr = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                var filename = "\\debug.txt";

                // Example: "Cannot connect to LarmNet" matches this group first and goes to
                // TryConnect.txt, not LarmNet.txt.
                if (message.ToLower().Contains("begin connect") 
                    || message.ToLower().Contains("kopplar upp") 
                    || message.ToLower().Contains("försöker ansluta") 
                    || message.ToLower().Contains("cannot connect")
                    || message.ToLower().Contains("(reconnect!)"))
                {
                    filename = "\\TryConnect.txt";
                }
                else if (message.ToLower().Contains("larmnet"))
                {
                    filename = "\\LarmNet.txt";
                }
                else if (message.ToLower().Contains("läsarstatus"))
                {
                    filename = "\\Readers.txt";
                }
                else if (message.ToLower().Contains("timemodule"))
                {
                filename = "\\TimeModule.txt";
                }



                FileInfo fi = new FileInfo(pathStr + filename);
                // Creating the file and calling Refresh makes fi.Length readable, since Length
                // throws for a file that does not exist.
                if (!fi.Exists)
                {
                    fi.Create().Close();
                    fi.Refresh();
                }

                StreamWriter sw;

                // Above the limit, StreamWriter opened without append truncates the file, so the
                // log restarts with a note line instead of growing further.
                if (fi.Length > 500000000)  // 500 000 000 == ~500mb
                {
                    sw = new StreamWriter(pathStr + filename);
                    sw.WriteLine(DateTime.Now + "raderade filen och började om då den uppnått maxstorlek.");
                }
                else
                {
                sw = new StreamWriter(pathStr + filename, true);
                }


                string strMetodNamn = "";
                try
                {
                    StackTrace stackTrace = new StackTrace();
                    // Frame 1 is the method that called WriteLine, so that caller's name is
                    // logged.
                    strMetodNamn = " " + stackTrace.GetFrame(1).GetMethod().Name + " ";
                }     
                catch (Exception)
                {
                    strMetodNamn = " Metod: Okänd ";
                }

                Console.WriteLine(DateTime.Now+ ": " + message);
                sw.WriteLine(DateTime.Now + strMetodNamn + " : " + message);
                sw.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
