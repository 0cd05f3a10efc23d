/*
 * Static helpers and shared state. MainDir locates the bundled tools for both compilers and for
 * Execute16Bit, so it must be set before they run. GetShortPathName wraps the Windows API of the
 * same name to get the 8.3 path form, and GetLines splits tool output into lines.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO;

namespace ffEditor
{
    #region 公用类
    public static class Widgets
    {
        [DllImport("Kernel32.dll", EntryPoint = "GetShortPathName")]
        static extern int GetShortPathName(string lpszLongPath, StringBuilder lpszShortPath, int cchBuffer);

        public static string[] GetLines(string str)
        {
            // Splits on '\n' alone, so with \r\n output each line keeps its trailing '\r'; an
            // empty string yields one empty line.
            return str.Split('\n');
        }

        public static string GetShortPathName(string path)
        {
            StringBuilder sb = new StringBuilder(256);
            GetShortPathName(path, sb, sb.Capacity);
            return sb.ToString();
        }

        public static void Execute16Bit(string path)
        {
            if (!string.IsNullOrEmpty(MainDir))
            {
                // lru.bat is written only when it is missing, so an existing one is used
                // unchanged; it switches code pages, runs source.exe and then waits for a key.
                string lrupath = MainDir + @"\bin\lru.bat";
                if (!File.Exists(lrupath))
                {
                    StreamWriter sw = File.CreateText(lrupath);
                    sw.WriteLine("echo off");
                    sw.WriteLine("chcp 437>nul");
                    sw.WriteLine("cls");
                    sw.WriteLine("Graftabl 936>nul");
                    sw.WriteLine("cls");
                    sw.WriteLine("source.exe");
                    sw.WriteLine("pause>nul");
                    sw.Close();
                }
                if (File.Exists(path))
                {
                    // The program is copied over bin\source.exe each time, and cmd is started
                    // without waiting, so the call returns at once; nothing runs if MainDir is
                    // empty or path does not exist.
                    File.Copy(path, MainDir + @"\bin\source.exe", true);
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.WorkingDirectory = Path.GetFullPath(MainDir + @"\bin\");
                    psi.FileName = "cmd.exe";
                    psi.Arguments = "/c lru.bat";
                    Process.Start(psi);
                }
            }
        }

        public static int CFileCount = 0;
        public static int ASMFileCount = 0;

        public static string DockConfigFile = null;
        public static string MainDir = null;
    }

    #endregion
}
