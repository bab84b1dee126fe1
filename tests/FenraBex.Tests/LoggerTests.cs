/*
 * Checks that the Logger singleton appends each call to a per-day file under
 * ApplicationData/IdentifyLog_, and that only some calls also echo to the console. It also checks
 * that starting a new day's file prunes old IdentifyLog_ files. The day's name is built from
 * month, day and year with no zero padding, matching the name the Logger writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using FenraBex.Log;
using Xunit;

namespace FenraBex.Tests
{
    public class LoggerTests
    {
        private readonly string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IdentifyLog_");
        private readonly string today = "IdentifyLog_" + DateTime.Now.Month + "_" + DateTime.Now.Day + "_" + DateTime.Now.Year + ".txt";

        [Fact]
        public void LinesGoToTheDayFileAndTheConsoleVariantsPrintToo()
        {
            Logger logger = Logger.GetInstance;
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // Console output is captured to see which calls print, and the real writer is restored
            // in finally even if a call throws.
            Console.SetOut(output);
            try
            {
                logger.Log("plain");
                logger.Log("careful", LogLevel.WARNING);
                logger.LogAndPrompt("prompted", LogLevel.ERROR);
                logger.PrintLine("printed");
                logger.WriteHeading("heading");
            }
            finally
            {
                Console.SetOut(console);
            }

            // Plain Log prints nothing at any level; only LogAndPrompt, PrintLine and WriteHeading
            // reach the console.
            Assert.Equal(new[] { "prompted", "printed", "heading" }, output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            // The day file is shared across runs and tests, so only its last five lines belong to
            // this test.
            string[] lines = File.ReadAllLines(Path.Combine(folder, today)).Reverse().Take(5).Reverse().ToArray();
            string[] expected = { "INFO]plain", "WARNING]careful", "ERROR]prompted", "INFO]printed", "INFO]heading" };
            for (int i = 0; i < expected.Length; i++)
                Assert.Matches(@"^\[\S+ \S+.*\] \[" + Regex.Escape(expected[i]) + "$", lines[i]);
        }

        [Fact]
        public void ANewDaysFileDeletesLogsOlderThanFourteenDays()
        {
            Logger logger = Logger.GetInstance;
            string old = Path.Combine(folder, "IdentifyLog_1_1_2000.txt");
            string recent = Path.Combine(folder, "IdentifyLog_1_2_2000.txt");
            string foreign = Path.Combine(folder, "notes.txt");
            foreach (string file in new[] { old, recent, foreign })
                File.WriteAllText(file, "");
            // Ages straddle the 14-day limit: two files at 15 days and one at 13. Of the old ones,
            // only the file named like a log is deleted.
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-15));
            File.SetLastWriteTime(foreign, DateTime.Now.AddDays(-15));
            File.SetLastWriteTime(recent, DateTime.Now.AddDays(-13));

            // Removing today's file makes RegenLogFile start it afresh, which is when pruning runs
            // and the header line is written.
            File.Delete(Path.Combine(folder, today));
            logger.RegenLogFile();

            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));
            Assert.True(File.Exists(foreign));
            Assert.StartsWith("--- IdentifyLog_ ---", File.ReadAllText(Path.Combine(folder, today)));
            // These two survive pruning, so the test removes them itself.
            File.Delete(recent);
            File.Delete(foreign);
        }
    }
}
