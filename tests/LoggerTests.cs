/*
 * Tests a Logger that writes each message as a line of a single Unicode .txt file in the working
 * directory, checking line count, order and message text; the second test polls the file before
 * reading.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

namespace ScoutingApp
{
    public class LoggerTests
    {
        [Fact]
        public void LogAppendsEachMessageAsALine()
        {
            // A fresh temporary folder as working directory leaves exactly one log file to find.
            Environment.CurrentDirectory = Directory.CreateTempSubdirectory().FullName;
            Logger logger = new Logger();

            logger.Log("first");
            logger.Log("second");

            string file = Assert.Single(Directory.GetFiles(Environment.CurrentDirectory, "*.txt"));
            string[] lines = File.ReadAllLines(file, Encoding.Unicode);
            Assert.Equal(2, lines.Length);
            // Each line ends with a space and then the message, after some prefix.
            Assert.EndsWith(" first", lines[0]);
            Assert.EndsWith(" second", lines[1]);
        }

        [Fact]
        public void LogKeepsEveryMessageWhenWritesOverlap()
        {
            Environment.CurrentDirectory = Directory.CreateTempSubdirectory().FullName;
            Logger logger = new Logger();
            string text = new string('x', 3000);

            for (int i = 0; i < 10; i++)
            {
                logger.Log(i + text);
            }

            string file = Assert.Single(Directory.GetFiles(Environment.CurrentDirectory, "*.txt"));
            // Waits at most 5000 ms for the last message to close the file; the asserts below
            // decide the outcome.
            SpinWait.SpinUntil(() => File.ReadAllText(file, Encoding.Unicode).EndsWith("9" + text + "\n"), 5000);
            string[] lines = File.ReadAllLines(file, Encoding.Unicode);
            Assert.Equal(10, lines.Length);
            for (int i = 0; i < 10; i++)
            {
                // Each line keeps its index, proving messages stay whole and ordered.
                Assert.EndsWith(" " + i + text, lines[i]);
            }
        }
    }
}
