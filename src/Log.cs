/*
 * The program's two outputs: Debug appends a line to the debug log file in the working directory,
 * and Write shows a text to the user in the log window's main tab, once the start has linked it
 * through LogWriter, and writes it to the debug log too.
 */
using System;
using System.IO;

internal static class Log
{
    private const string DebugLogFile = "debug.log";

    private static readonly object DebugLogLock = new object();

    internal static Action<string> LogWriter;

    internal static void Debug(string text)
    {
        lock (DebugLogLock)
        {
            File.AppendAllText(DebugLogFile, text + Environment.NewLine);
        }
    }

    internal static void Write(string text)
    {
        Action<string> logWriter = LogWriter;
        if (logWriter != null)
        {
            logWriter(text);
        }
        Debug(text);
    }
}
