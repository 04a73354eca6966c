/*
 * Loads settings once per process from Settings.ini in the startup folder and exposes them through
 * the Instance singleton. The constructor parses key=value lines and builds three SQL Server
 * connection strings, each from a server prefix, a database name, a user and a password decrypted
 * with Cryptography.decrypt. Instance uses double-checked locking on a volatile field, so
 * concurrent first calls build one object. If the file exists but fails to parse, the exception
 * reaches the caller and the next access retries; a missing file leaves an object with empty or
 * default values.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using ClassLibrary.db;

namespace ClassLibrary
{
    public class Settings
    {
        /// <summary>
        /// volatile keeps the unlocked read in Instance from seeing a partly constructed object.
        /// </summary>
        private static volatile Settings _instance;
        private static object _syncRoot = new object();
        private object _token = new object();

        public string SqlSys { get; set; }
        public string SqlLog { get; set; }
        public string SqlVideo { get; set; }
        public string SqlModul { get; set; }


        public string ServerIp { get; set; }
        public int ServerPort { get; set; }

        public int MaximumCards { get; set; }

        public string FilePath { get; set; }
        public bool LimitedAccess { get; set; }
        public bool hasConference { get; set; }
        public bool isDebuging { get; set; }
        public bool lowRes { get; set; }
        public string getVersionNumber
        {
            get
            {
                
                // Reports the version of the assembly that contains this class.
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
        public Settings()
        {

            FilePath = Application.StartupPath + "\\Settings.ini";

            SqlSys = "";
            SqlLog = "";
            SqlVideo = "";

            string sys = "", log = "", modul = "", sys_user = "", sys_pass = "", log_user = "", log_pass = "", modul_user = "", modul_pass = "";

            try
            {
                using (StreamReader sr = new StreamReader(FilePath))
                {
                    while (!sr.EndOfStream)
                    {
                        // The split happens at the first '=' only, so values such as Base64
                        // passwords may contain '='. A line without '=' is harmless unless its
                        // text matches a case below, where reading arr[1] throws.
                        string[] arr = sr.ReadLine().Split(new char[] { '=' }, 2);

                        // Keys compare case-insensitively, unknown keys and blank lines are
                        // ignored, and a repeated key keeps its last value. A sql_* key and its
                        // sql_*_source twin write the same field, so whichever comes later sets
                        // the connection string form.
                        switch (arr[0].ToLower())
                        {
                            case "lowres":
                                // Boolean.Parse accepts only true or false, in any case. Any other
                                // text throws, and because the file exists, loading aborts.
                                this.lowRes = Boolean.Parse(arr[1]);
                                break;
                            case "serverip":
                                ServerIp = arr[1];
                                break;
                            case "port":
                                ServerPort = Int32.Parse(arr[1]);
                                break;
                            case "maxcards":
                                MaximumCards = Int32.Parse(arr[1]);
                                break;
                            case "sql_sys":
                                // Example: sql_sys=dbhost gives "server=tcp:dbhost;database=", to
                                // which the sys database name and credentials are appended after
                                // the loop.
                                SqlSys = "server=tcp:" + arr[1] + ";database=";
                                break;
                            case "sql_log":
                                SqlLog = "server=tcp:" + arr[1] + ";database=";
                                break;
                            case "sql_modul":
                                SqlModul = "server=tcp:" + arr[1] + ";database=";
                                break;
                            case "sql_sys_source":
                                SqlSys = "Data Source=" + arr[1] + ";Initial Catalog=";
                                break;
                            case "sql_log_source":
                                SqlLog = "Data Source=" + arr[1] + ";Initial Catalog=";
                                break;
                            case "sql_modul_source":
                                SqlModul = "Data Source=" + arr[1] + ";Initial Catalog=";
                                break;
                            case "sys":
                                sys = arr[1];
                                break;
                            case "log":
                                log = arr[1];
                                break;
                            case "modul":
                                modul = arr[1];
                                break;
                            case "sys_user":
                                sys_user = arr[1];
                                break;
                            case "sys_pass":
                                // Each stored password is decrypted with its own fixed password,
                                // so it must have been encrypted with that same one.
                                sys_pass = Cryptography.decrypt(arr[1], "SyS");
                                break;
                            case "log_user":
                                log_user = arr[1];
                                break;
                            case "log_pass":
                                log_pass = Cryptography.decrypt(arr[1], "LoG");
                                break;
                            case "modul_user":
                                modul_user = arr[1];
                                break;
                            case "modul_pass":
                                modul_pass = Cryptography.decrypt(arr[1], "MoDuL");
                                break;
                        }
                    }

                    // The modul entries are not required. Without a sql_modul line, SqlModul is
                    // still null, and the += below yields a string starting with the database
                    // name, because null concatenates as empty.
                    if (SqlSys == "" || SqlLog == "" || sys == "" || log == "" || modul == "")
                    {
                        throw new Exception("Felaktigt format i filen:\n" + FilePath);
                    }

                    SqlSys += sys + ";user id=" + sys_user + ";password=" + sys_pass;
                    SqlLog += log + ";user id=" + log_user + ";password=" + log_pass;
                    SqlModul += modul + ";user id=" + modul_user + ";password=" + modul_pass;
                }
            }
            catch (Exception)
            {
                // For a missing file this has no lasting effect, because Instance assigns the
                // finished object after the constructor returns. When the file exists, the rethrow
                // leaves _instance null, so the next Instance access reloads.
                _instance = null;
                // A missing file is told to the user by MainForm, which checks FilePath.
                if (File.Exists(FilePath))
                    throw;
            }
        }

        public static Settings Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncRoot)
                    {
                        if (_instance == null)
                            _instance = new Settings();
                    }
                }
                return _instance;
            }
        }
    }
}
