using System;
using System.Diagnostics;

public static class Program
{
    public static void Main(string[] Args)
    {
        string Arguments = string.Empty;
        foreach (string Arg in Args)
        {
            // Only spaces trigger quoting; embedded quotes are passed as-is.
            if (Arg.Contains(" "))
                Arguments += "\"" + Arg + "\" ";
            else
                Arguments += Arg + " ";
        }
        string WorkingFolder = AppDomain.CurrentDomain.BaseDirectory;
        // Drops the single trailing space added after the last argument; an empty argument list
        // stays empty, so no Substring is attempted on a zero-length string.
        if (Arguments.Length > 0)
            Arguments = Arguments.Substring(0, Arguments.Length - 1 );
        ProcessStartInfo StartInfo = new ProcessStartInfo();
        StartInfo.FileName = WorkingFolder + "DoubleFineTool.exe";
        StartInfo.Arguments = Arguments;
        StartInfo.WorkingDirectory = WorkingFolder;
        StartInfo.UseShellExecute = false;
        StartInfo.CreateNoWindow = true;
        // Blocks until the hidden tool exits.
        Process.Start(StartInfo).WaitForExit();
    }
}
