using System;
using System.IO;
using System.Globalization;
using static System.Console;

namespace FenraBex.Log
{
    /// <summary>
    /// Singleton logger writing one log file per day
    /// </summary>
    public sealed class Logger
    {
        private static readonly string logFileFormat = "IdentifyLog_";
        private static readonly int logRetentionPeriodDays = 14;
        /// <summary>
        /// The folder name itself ends with the "IdentifyLog_" prefix, so log files sit in a folder
        /// with the same prefix they carry.
        /// </summary>
        private static readonly string appFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + logFileFormat;
        /// <summary>
        /// This is set by RegenLogFile. The constructor runs only once, so a caller must call
        /// RegenLogFile again after midnight to move to the next day's file.
        /// </summary>
        public static string logFilePath;

        
        // singleton
        public static Logger GetInstance { get; } = new Logger();

        /// <summary>
        /// Constructor
        /// </summary>
        private Logger()
        {
            // regenerate the log path filename
            RegenLogFile();
        }

        /// <summary>
        /// Deletes log files older than the retention period
        /// </summary>
        private void DeleteOldLogFiles()
        {
            // enumerate all files in the log folder
            string[] debugFiles = Directory.GetFiles(appFolderPath);

            foreach (string file in debugFiles)
            {
                DateTime creationTime = File.GetCreationTime(file);

                // Parse filename 
                string fileName = Path.GetFileName(file);

                // The try is inside the loop, so one file that cannot be deleted does not stop the
                // rest.
                try
                {
                    // Age is judged by the file's creation time, not by the date in its name; only
                    // files created more than 14 days ago qualify.
                    if (creationTime < DateTime.Now.Subtract(TimeSpan.FromDays(logRetentionPeriodDays)))
                    {
                        // Both conditions must hold, so foreign files in the folder are kept. The
                        // prefix match ignores case.
                        if(fileName.StartsWith(logFileFormat, true, CultureInfo.InvariantCulture))
                        {
                            File.Delete(file);
                        }
                    }
                }
                catch
                {
                    // logging while we're trying to log would be a bit stupid
                }
            }
        }

        /// <summary>
        /// Generates the filename for the given date
        /// </summary>
        /// <returns></returns>
        private string GenerateFilename()
        {
            string tempFilename = "";
            try
            {
                DateTime now = DateTime.Now;
                // The parts have no zero padding and are in month_day_year order, so 7 March gives
                // "IdentifyLog_3_7_" followed by the year and ".txt".
                tempFilename = logFileFormat + now.Date.Month + "_" + now.Date.Day + "_" + now.Date.Year + ".txt";
            }
            catch
            {
                tempFilename = "";
            }

            // On failure this is empty, and logFilePath then names the folder path plus a trailing
            // backslash.
            return tempFilename;
        }

        /// <summary>
        /// Logging method minus prompt
        /// </summary>
        /// <param name="text"></param>
        /// <param name="level"></param>
        private void Log_Internal(string text, LogLevel level)
        {
            try
            {
                // Removing CRLF keeps a message on one log line, but a lone "\n" is left as it is.
                text = text.Replace("\r\n", "");
                DateTime d = DateTime.Now;

                string logLevelText = "[" + level.ToString() + "]";

                // The date and time format follow the current culture, so the line layout varies
                // between machines.
                string datePart = "[" + d.ToShortDateString() + " " + d.ToLongTimeString() + "] ";

                // The file is opened and closed for each message, so nothing is lost if the
                // process ends between calls.
                using (StreamWriter w = new StreamWriter(logFilePath, true)) // append text to file (rather than overwriting)
                {
                    w.WriteLine(datePart + logLevelText + text);
                    w.Close();
                }
            }
            catch
            {
                // if logging fails for any reason, do nothing (would be stupid to try to log this failure)
            }
            
        }

        /// <summary>
        /// Log message with INFO log level
        /// </summary>
        /// <param name="text">Text to log</param>
        public void Log(string text)
        {
            Log_Internal(text, LogLevel.INFO);
        }

        /// <summary>
        /// Log a message with the given level
        /// </summary>
        /// <param name="text"></param>
        /// <param name="level"></param>
        public void Log(string text, LogLevel level)
        {
            Log_Internal(text, level);
        }

        /// <summary>
        /// Logs to file and prompt
        /// </summary>
        /// <param name="text"></param>
        /// <param name="level"></param>
        public void LogAndPrompt(string text, LogLevel level)
        {
            // The file is written before the console, so the message is kept even if console
            // output fails.
            Log_Internal(text, level);

            switch(level)
            {
                case LogLevel.WARNING:
                    SetWarningColor();
                    WriteLine(text);
                    ResetColor();
                    break;
                case LogLevel.ERROR:
                case LogLevel.FATAL:
                    SetErrorColor();
                    WriteLine(text);
                    ResetColor();
                    break;
                default:
                    WriteLine(text);
                    break;
            }
        }

        /// <summary>
        /// Prints to the console and logs the text with INFO log level.
        /// </summary>
        /// <param name="text"></param>
        public void PrintLine(string text)
        {
            WriteLine(text);
            Log_Internal(text, LogLevel.INFO);
        }

        /// <summary>
        /// Writes a yellow heading to the console and logs it
        /// </summary>
        /// <param name="text"></param>
        public void WriteHeading(string text)
        {
            SetWarningColor();
            WriteLine(text);
            Log_Internal(text, LogLevel.INFO);
            // The colour is reset after logging, so the yellow stays in effect for this one line
            // only.
            ResetColor();
        }

        /// <summary>
        /// Sets the console color for warnings
        /// </summary>
        private void SetWarningColor()
        {
            ForegroundColor = ConsoleColor.Yellow;
        }

        /// <summary>
        /// Sets the console color for errors
        /// </summary>
        private void SetErrorColor()
        {
            ForegroundColor = ConsoleColor.Red;
        }

        public void RegenLogFile()
        {
            try
            {
                if (!Directory.Exists(appFolderPath))
                {
                    Directory.CreateDirectory(appFolderPath);
                }

                // filename and path changes every day, so must be regenerated
                logFilePath = appFolderPath + "\\" + GenerateFilename();

                // if the log file doesn't exist, create it, write welcome text and delete old log files
                if (!File.Exists(logFilePath))
                {
                    var stream = File.Create(logFilePath);
                    stream.Close();

                    string welcomeText = "--- " + logFileFormat + " ---";
                    // This overwrites the just-created empty file with a header that has no line
                    // break; the append below supplies it.
                    File.WriteAllText(logFilePath, welcomeText);
                    // Old files are only cleaned up when a new day's file is first created, not on
                    // every start.
                    DeleteOldLogFiles();
                }

                // Runs on every regeneration, so each start adds a blank separator line to an
                // existing day's file.
                File.AppendAllText(logFilePath, "\n");
                // This relies on logFilePath having been assigned above.
                Log_Internal("New Logfile generated", LogLevel.INFO);
            }
            catch
            {
                // if logging fails for any reason, do nothing
            }
        }

    }
}
