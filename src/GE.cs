/*
 * The program's two outputs: jnr appends a line to the debug log file in the working directory, and
 * C shows a text to the user in the log window's main tab, once the start has linked it through
 * LogWriter, and writes it to the debug log too.
 */
using System;
using System.IO;

internal static class GE
{
    private const string DebugLogFile = "debug.log";

    private static readonly object DebugLogLock = new object();

    internal static Action<string> LogWriter;

    internal static void jnr(string text)
    {
        lock (DebugLogLock)
        {
            File.AppendAllText(DebugLogFile, text + Environment.NewLine);
        }
    }

    internal static void C(string text)
    {
        Action<string> logWriter = LogWriter;
        if (logWriter != null)
        {
            logWriter(text);
        }
        jnr(text);
    }
}
