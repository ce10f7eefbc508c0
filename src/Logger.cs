/*
 * Appends timestamped lines to a text file in the current directory, named from the time each
 * Logger is constructed, so every instance writes its own file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;

namespace ScoutingApp
{
    public class Logger
    {
        readonly string _path = Path.Combine(Environment.CurrentDirectory, DateTime.Now.ToString("MM-dd-yyyy_hh-mm-ss-tt") + ".txt");
        readonly SemaphoreSlim _writeLock = new SemaphoreSlim(1, 1);

        public async void Log(string message)
        {
            string messageToLog = $"{DateTime.Now} {Assembly.GetCallingAssembly().FullName} {message}";

            byte[] encodedText = System.Text.Encoding.Unicode.GetBytes($"{messageToLog}\n");

            // The one-slot semaphore lets one call at a time open and append to the file, keeping
            // concurrent lines whole.
            await _writeLock.WaitAsync();
            try
            {
                using (FileStream fs = new FileStream(_path, FileMode.Append))
                {
                    await fs.WriteAsync(encodedText, 0, encodedText.Length);
                }
            }
            finally
            {
                _writeLock.Release();
            }
        }
    }
}
