using System;
using System.IO;
using System.Text;
using Xunit;

namespace ScoutingApp
{
    public class LoggerTests
    {
        [Fact]
        public void LogAppendsEachMessageAsALine()
        {
            Environment.CurrentDirectory = Directory.CreateTempSubdirectory().FullName;
            Logger logger = new Logger();

            logger.Log("first");
            logger.Log("second");

            string file = Assert.Single(Directory.GetFiles(Environment.CurrentDirectory, "*.txt"));
            string[] lines = File.ReadAllLines(file, Encoding.Unicode);
            Assert.Equal(2, lines.Length);
            Assert.EndsWith(" first", lines[0]);
            Assert.EndsWith(" second", lines[1]);
        }
    }
}
