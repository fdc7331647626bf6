/*
 * Exercises the VisualFileLog_CLass file logger with MaxSeverityLevel set to InfoNormal. Of the
 * four messages logged, only the InfoNormal and ErrorSevere ones reach the file, each line holding
 * a timestamp, the severity and the text. Its cached messages can then be passed to a
 * VisualLog_Class and from there to a new VisualFileLog_CLass.
 */
using System;
using System.IO;
using CydaRix;
using Xunit;

namespace PriraTor.Tests
{
    public class CydaRixTests
    {
        [Fact]
        public void FileLogger_WritesMessagesUpToMaxSeverityToItsFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "cydarix_" + Guid.NewGuid().ToString("N") + ".log");
            try
            {
                var log = new VisualFileLog_CLass();
                bool on = true;
                // The setters take their values by reference, so each value is held in a local
                // first.
                log.set_FilePath(ref path);
                log.set_LogToFile(ref on);
                MessageSeverity max = MessageSeverity.InfoNormal;
                log.set_MaxSeverityLevel(ref max);

                ILogger logger = log;
                Assert.True(logger.LogMessage("Archive opened", MessageSeverity.InfoNormal, new DateTime(2020, 5, 1, 9, 30, 0)));
                Assert.True(logger.LogMessage("too detailed", MessageSeverity.InfoDetail, DateTime.Now));
                Assert.True(logger.LogMessage("a to-do", MessageSeverity.TodoItem, DateTime.Now));
                Assert.True(logger.LogMessage("Disk full", MessageSeverity.ErrorSevere, new DateTime(2020, 5, 1, 9, 31, 0)));

                // Each line has the form yyyy-MM-dd HH:mm:ss, then the severity name, then the
                // text, separated by " - ".
                Assert.Equal(new[] { "2020-05-01 09:30:00 - InfoNormal - Archive opened", "2020-05-01 09:31:00 - ErrorSevere - Disk full" },
                    File.ReadAllLines(path));

                // The cached messages go on to another logger.
                var target = new VisualLog_Class();
                _ILogger target_log = target;
                Assert.True(log.OutputCache(ref target_log));
                var copy = new VisualFileLog_CLass();
                _ILogger copy_log = copy;
                Assert.True(target.OutputCache(ref copy_log));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
