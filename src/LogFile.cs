namespace EvleLio
{
    /// <summary>
    /// Writes timestamped CSV lines to one file at a time. Every write is flushed, so lines already
    /// written survive an abrupt exit.
    /// </summary>
    class LogFile
    {
        StreamWriter TW;
        string FPath = "";
        public LogFile()
        {

        }

        public bool Open(string FolderPath, string FilePrefix, DateTime LogFileTime)
        {
            // The time part has no colons because Windows file names cannot contain ':'. The name
            // becomes "<prefix> yyyy-MM-dd HHmmss.csv", with no prefix and no space when the
            // prefix is empty.
            FPath = LogFileTime.ToString("yyyy-MM-dd HHmmss");
            if (FilePrefix.Length > 0)
            {
                FPath = Path.Combine(FolderPath, FilePrefix + " " + FPath + ".csv");
            }
            else
            {
                FPath = Path.Combine(FolderPath, FPath + ".csv");
            }
            try
            {
                // Creates or overwrites the file, so two opens in the same second with the same
                // prefix use one name.
                TW = new(FPath);
            }
            catch (Exception e)
            {
                MessageBox.Show("Unable to open new log file '" + FPath + "':\n\rError " + e.Message, "Capture", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // On failure FPath still holds the path that was attempted.
                return false;
            }
            Write(0, "Starting Capture");

            return true;
        }

        /// <summary>
        /// Closes the open log file, flushes the stream, and releases the file handle.
        /// </summary>
        public void Close()
        {
            Write(0, "Stopping Capture");
            if (TW != null)
            {
                TW.Close();
                TW = null;
            }
        }

        /// <summary>
        /// Writes a timestamped message to the open log file. The packet start offset is not written.
        /// If the log file handle is null, logs an error to the Console output instead.
        /// </summary>
        /// <param name="PacketStart">The packet start offset (unused).</param>
        /// <param name="Message">The log message to write.</param>
        public void Write(long PacketStart, string Message)
        {
            if (TW != null)
            {
                // A comma separates date and time so they land in separate CSV columns.
                TW.WriteLine(DateTime.Now.ToString("yyyy-MM-dd,HH:mm:ss") + "," + Message);
                TW.Flush();
            }
            else
            {
                Console.WriteLine("Logfile handle null!");
            }
        }

        /// <summary>
        /// Writes a timestamped message to the open log file.
        /// If the log file handle is null, logs an error to the Console output instead.
        /// </summary>
        /// <param name="Message">The log message to write.</param>
        public void Write(string Message)
        {
            if (TW != null)
            {
                TW.WriteLine(DateTime.Now.ToString("yyyy-MM-dd,HH:mm:ss") + "," + Message);
                TW.Flush();
            }
            else
            {
                Console.WriteLine("Logfile handle null!");
            }
        }

        /// <summary>
        /// Returns the full path of the log file last opened, or an empty string if none was opened.
        /// </summary>
        public string GetPathName()
        {
            return FPath;
        }
    }
}
