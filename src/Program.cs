/*
 * Rebuilds the received arguments into one command line and runs DoubleFineTool.exe from this
 * program's own folder with it, hidden and without the shell, waiting until it exits.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;

public static class Program
{
    public static void Main(string[] Args)
    {
        string Arguments = string.Empty;
        // Backslashes before a quote or the end are doubled, so the closing quote stays unescaped:
        // a b\ becomes "a b\\".
        foreach (string Arg in Args)
        {
            // An argument holding a space, tab or quote goes in quotes, escaped to read back whole.
            if (Arg.IndexOfAny(new char[] { ' ', '\t', '"' }) >= 0)
                Arguments += "\"" + Regex.Replace(Arg, @"(\\*)(?=""|\z)", "$1$1").Replace("\"", "\\\"") + "\" ";
            else
                Arguments += Arg + " ";
        }
        string WorkingFolder = AppDomain.CurrentDomain.BaseDirectory;
        // Drops the trailing space; the guard keeps Substring off an empty string.
        if (Arguments.Length > 0)
            Arguments = Arguments.Substring(0, Arguments.Length - 1 );
        ProcessStartInfo StartInfo = new ProcessStartInfo();
        StartInfo.FileName = WorkingFolder + "DoubleFineTool.exe";
        StartInfo.Arguments = Arguments;
        StartInfo.WorkingDirectory = WorkingFolder;
        // CreateNoWindow only takes effect when the shell is not used.
        StartInfo.UseShellExecute = false;
        StartInfo.CreateNoWindow = true;
        Process.Start(StartInfo).WaitForExit();
    }
}
