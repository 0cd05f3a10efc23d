/*
 * Builds a C source with the bundled compiler in MainDir\bin\C\TC2, run through cmd.exe. A single
 * tool run is checked for both an obj and an exe. Compile copies the source in under a random
 * numeric name and runs the tool with the source folder on the include path. It then copies any
 * obj and exe back beside the source, parses error and warning lines into Messages and echoes all
 * other lines to Output. Here the files are copied back before the output is parsed.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.IO;

namespace ffEditor.Compiler
{
    public class TC2Compile : ICompiler
    {
        #region ICompiler 成员
        /// <summary>
        /// Compile never resets these, so results accumulate on a reused instance.
        /// </summary>
        private MessageCollection _messages = new MessageCollection();
        private StringBuilder _output = new StringBuilder();

        public MessageCollection Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }

        public StringBuilder Output
        {
            get { return _output; }
            set { _output = value; }
        }

        public bool Compile(CompileFile file)
        {
            _output.Append(string.Format("------------------------------------- ffEditor 编译: {0} -------------------------------------\r\n", file.FileName));

            string tc2Dir = Widgets.MainDir + @"\bin\C\TC2\";

            //=======================================================================
            // 判断环境是否完整
            //=======================================================================
            string tccFile = tc2Dir + "TCC.EXE";
            string linkFile = tc2Dir + "TLINK.EXE";
            string cfgFile = tc2Dir + "TURBOC.CFG";
            // Three files must exist, the configuration file included; otherwise Output gets the
            // message and false is returned, the only false result.
            if (!File.Exists(tccFile) || !File.Exists(linkFile) || !File.Exists(cfgFile))
            {
                _output.Append("\n编译所需文件不完整。\n");
                _output.Append("编译被意外中断...");
                return false;
            }
            //=======================================================================

            //=======================================================================
            // 生成随机数并确认源文件、目标文件名
            //=======================================================================
            string rand = new Random().Next(0, 100000000).ToString();

            string sourceFile = rand + ".c";
            string objectFile = rand + ".obj";
            // For example, rand 4821 gives 4821.c, 4821.obj and 4821.exe in the tool folder.
            string outputFile = rand + ".exe";

            File.Copy(file.OutputDir + @"\" + file.FileName, tc2Dir + sourceFile, true);
            //=======================================================================

            //=======================================================================
            // 编译文件
            //=======================================================================
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "cmd.exe";
            psi.WorkingDirectory = Path.GetFullPath(tc2Dir);
            // -I gets the 8.3 short form of OutputDir, which has no spaces, so headers beside the
            // source are found; the bare temp name resolves in the working directory.
            psi.Arguments = "/c tcc.exe -I" + Widgets.GetShortPathName(file.OutputDir) + " " + sourceFile;
            psi.RedirectStandardOutput = true;
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;

            Process p = new Process();
            p.StartInfo = psi;
            p.Start();
            string output = p.StandardOutput.ReadToEnd();   //先读完输出，否则输出塞满管道时进程无法退出

            p.WaitForExit();

            p.Close();

            //=======================================================================
            // 删除源代码文件
            //=======================================================================
            File.Delete(tc2Dir + sourceFile);



            // TrimEnd('c','C') turns prog.c into "prog.", so the copies land as prog.obj and
            // prog.exe in OutputDir, replacing earlier ones, and the temporaries are then deleted.
            if (File.Exists(tc2Dir + objectFile))
            {
                File.Copy(tc2Dir + objectFile, file.OutputDir + @"\" + file.FileName.TrimEnd('c', 'C') + @"obj", true);
                File.Delete(tc2Dir + objectFile);

            }

            if (File.Exists(tc2Dir + outputFile))
            {
                File.Copy(tc2Dir + outputFile, file.OutputDir + @"\" + file.FileName.TrimEnd('c', 'C') + @"exe", true);
                File.Delete(tc2Dir + outputFile);
            }

            //=======================================================================
            // 去掉无用的注释
            //=======================================================================
            // 替换文件名
            output = output.Replace(sourceFile, file.FileName);
            // 删除无用的信息
            output = output.Replace("Invalid keyboard code specified", "");
            // Banner text is removed as exact strings, so it vanishes only when printed verbatim.
            output = output.Replace("Turbo C Version 2.0 (c) 1987,1988 Borland 公司 版权所有 (for Win-TC)\r\n", "");
            output = output.Replace("Turbo Link  汉化版  2.0  版权所有(c) 宝兰国际公司 & 软景工作室 1998.6", "");
            //=======================================================================

            string[] ss = Widgets.GetLines(output);
            for (int i = 0; i < ss.Length; i++)
            {
                string line = ss[i];
                string trimedLine = line;
                //=======================================================================
                // 分析错误及警告
                //=======================================================================

                // 编译完成后没有错误及警告。删除这个字符串，如果不删，在分析错误时会出现“！一条记录的例外”
                if (trimedLine.Contains("***  编译出现 "))
                {
                    continue;
                }

                // Error lines read "错误 prog.c 12: text". With the prefix at position 0, p1 is 0
                // and removing the prefix leaves "12: text". Then p2 is 2, Substring(0, 2) gives
                // 12, and removing "12: " leaves "text". Each hit is added, and ErrorCount is
                // incremented.
                if (trimedLine.IndexOf("错误 " + file.FileName + " ") != -1)
                {
                    int p1 = trimedLine.IndexOf("错误 " + file.FileName + " ");
                    trimedLine = trimedLine.Replace("错误 " + file.FileName + " ", "");
                    Message m = new Message();
                    m.Type = MessageType.Error;
                    int p2 = trimedLine.IndexOf(": ");
                    m.LineNumber = Convert.ToInt32(trimedLine.Substring(0, p2 - p1));
                    m.Content = trimedLine.Replace(m.LineNumber.ToString() + ": ", "").Trim();
                    _messages.Add(m);
                    _messages.ErrorCount++;
                }
                else if (trimedLine.IndexOf("警告 " + file.FileName + " ") != -1)
                {
                    int p1 = trimedLine.IndexOf("警告 " + file.FileName + " ");
                    trimedLine = trimedLine.Replace("警告 " + file.FileName + " ", "");
                    Message m = new Message();
                    m.Type = MessageType.Warning;
                    int p2 = trimedLine.IndexOf(": ");
                    m.LineNumber = Convert.ToInt32(trimedLine.Substring(0, p2 - p1));
                    m.Content = trimedLine.Replace(m.LineNumber.ToString() + ": ", "").Trim();
                    _messages.Add(m);
                    _messages.WarnningCount++;
                }
                else
                {
                    _output.Append(line + "\r\n");
                }

                //=======================================================================

            }


            _output.Append("\r\n(已完成...)");

            // Always true after the environment check; success shows only in Messages and in
            // whether prog.exe appeared.
            return true;
        }
        #endregion
    }
}
