/*
 * Builds an executable from an assembly source by running the bundled assembler and linker through
 * cmd.exe in MainDir\bin\ASM\MASN. Compile copies the source there under a random numeric name and
 * assembles it. It parses each diagnostic line into Messages and echoes other lines to Output.
 * Only if an object file appeared does it copy that back beside the source, link it and copy the
 * resulting exe back too. Temporary files in the tool folder are deleted as each step finishes.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.IO;

namespace ffEditor.Compiler
{
    public class MASMCompile : ICompiler
    {
        public bool Compile(CompileFile file)
        {
            _output.Append(string.Format("------------------------------------- ffEditor 编译: {0} -------------------------------------\r\n", file.FileName));

            // Built from MainDir, which must be set before Compile runs; the trailing backslash
            // lets file names be appended directly.
            string masndir = Widgets.MainDir + @"\bin\ASM\MASN\";

            //=======================================================================
            // 判断环境是否完整
            //=======================================================================
            string masmFile = masndir + "MASM.EXE";
            string linkFile = masndir + "LINK.EXE";
            // Both tools must exist; otherwise the message goes to Output and false is returned
            // before anything is copied or run, the only false result.
            if (!File.Exists(masmFile) || !File.Exists(linkFile))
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

            // rand lies in 0..99999999; for example, 4821 gives 4821.asm, 4821.obj and 4821.exe,
            // and the copy below overwrites any file of that name already in the tool folder.
            string sourceFile = rand + ".asm";
            string objectFile = rand + ".obj";
            string outputFile = rand + ".exe";

            File.Copy(file.OutputDir + @"\" + file.FileName, masndir + sourceFile, true);
            //=======================================================================


            //=======================================================================
            // 编译文件
            //=======================================================================
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "cmd.exe";
            psi.WorkingDirectory = Path.GetFullPath(masndir);
            // Source and object names are the numeric temp names; the listing and cross-reference
            // files go to the NUL device.
            psi.Arguments = string.Format("/c masm.exe {0},{1},nul.lst,nul.crf;", sourceFile, objectFile);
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
            File.Delete(masndir + sourceFile);


            //=======================================================================
            // 去掉无用的注释
            //=======================================================================
            // 替换文件名
            output = output.Replace(sourceFile, file.FileName);
            // 删除无用的信息
            output = output.Replace("Invalid keyboard code specified\r\n", "");
            // Banner lines are removed as exact text including \r\n, so they vanish only when
            // printed verbatim; the temp name has already been mapped back so diagnostics name the
            // user's file.
            output = output.Replace("Microsoft (R) Macro Assembler Version 5.00 \r\n", "");
            output = output.Replace("Copyright (C) Microsoft Corp 1981-1985, 1987.  All rights reserved.\r\n", "");
            //=======================================================================

            string[] ss = Widgets.GetLines(output);
            // GetLines splits on '\n' only, so each line still ends with '\r'; echoed lines get a
            // fresh \r\n appended, and Trim below strips the '\r' from message text.
            for (int i = 0; i < ss.Length; i++)
            {
                string line = ss[i];
                string trimedLine = line;
                //=======================================================================
                // 分析错误及警告
                //=======================================================================
                
                // 编译完成后没有错误及警告。删除这个字符串，如果不删，在分析错误时会出现“！一条记录的例外”
                if (trimedLine.Contains("Warning Errors") || trimedLine.Contains("Severe  Errors"))
                {
                    continue;
                }

                // Diagnostics look like name(line): error text. Example: prog.asm(12): error bad
                // operand loses "prog.asm(" to give "12): error bad operand", so pos is 2 and
                // LineNumber is 12, and removing "12): error " leaves "bad operand". A non-numeric
                // prefix makes Convert.ToInt32 throw out of Compile.
                if (trimedLine.Contains(file.FileName + "(") && trimedLine.Contains("): "))
                {
                    Message m = new Message();
                    trimedLine = trimedLine.Replace(file.FileName + "(", "");
                    int pos = trimedLine.IndexOf("): ");
                    m.LineNumber = Convert.ToInt32(trimedLine.Substring(0, pos));
                    // A matching line that is neither an error nor a warning is still added with
                    // type None, and no counter changes.
                    m.Type = MessageType.None;
                    if (trimedLine.Contains("): error "))
                    {
                        m.Type = MessageType.Error;
                        trimedLine = trimedLine.Replace(m.LineNumber.ToString() + "): error ", "");
                        _messages.ErrorCount++;
                    }
                    if (trimedLine.Contains("): warning "))
                    {
                        m.Type = MessageType.Warning;
                        trimedLine = trimedLine.Replace(m.LineNumber.ToString() + "): warning ", "");
                        _messages.WarnningCount++;
                    }
                    m.Content = trimedLine.Trim();
                    _messages.Add(m);
                }
                else
                {
                    _output.Append(line + "\r\n");
                }
                //=======================================================================

            }

            // With no object file, the method returns true at once and skips linking; the
            // diagnostics are already in Messages, and no completion line is written to Output.
            if (File.Exists(masndir + objectFile))
            {
				
                // TrimEnd drops trailing a, s and m in either case, so prog.asm becomes "prog."
                // and the copy lands as prog.obj in OutputDir, replacing any earlier one.
                File.Copy(masndir + objectFile, file.OutputDir + @"\" + file.FileName.TrimEnd("asmASM".ToCharArray()) + @"obj", true);
            }
            else
            {
                return true;
            }


            _output.Append("\r\n(编译已完成...)\r\n");


            _output.Append(string.Format("------------------------------------- ffEditor 链接: {0} -------------------------------------\r\n", file.FileName.TrimEnd("asmASM".ToCharArray()) + @"obj"));
            _output.Append("\r\n正在链接...\r\n");

            //=======================================================================
            // 链接
            //=======================================================================
            ProcessStartInfo psi2 = new ProcessStartInfo();
            Process p2 = new Process();

            psi2.FileName = "cmd.exe";
            psi2.WorkingDirectory = Path.GetFullPath(masndir);
            // The object and exe names are the temp names, the map file goes to the NUL device,
            // and the remaining fields are left empty.
            psi2.Arguments = string.Format("/c link.exe {0},{1},nul.map,,", objectFile, outputFile);
            psi2.RedirectStandardOutput = true;
            psi2.CreateNoWindow = true;
            psi2.UseShellExecute = false;
            
            p2.StartInfo = psi2;
            p2.Start();
            output = p2.StandardOutput.ReadToEnd();

            p2.WaitForExit();

            p2.Close();

            //=======================================================================
            // 删除目标文件
            //=======================================================================
            File.Delete(masndir + objectFile);

            // The exe is copied as prog.exe beside the source and removed from the tool folder; if
            // none was produced, only the linker text in Output tells why.
            if (File.Exists(masndir + outputFile))
            {
                File.Copy(masndir + outputFile, file.OutputDir + @"\" + file.FileName.TrimEnd("asmASM".ToCharArray()) + @"exe", true);
                File.Delete(masndir + outputFile);
            }

            //=======================================================================
            // 去掉无用的注释
            //=======================================================================
            // 替换文件名
            output = output.Replace(objectFile, file.FileName.TrimEnd("asmASM".ToCharArray()) + @"obj");
            // 删除无用的信息
            output = output.Replace("Invalid keyboard code specified\r\n", "");
            output = output.Replace("Microsoft (R) Overlay Linker  Version 3.65   \r\n", "");
            output = output.Replace("Copyright (C) Microsoft Corp 1983-1988.  All rights reserved.\r\n", "");

            // Linker output is not parsed into Messages; it is cleaned, its LINK prefixes are
            // translated and the whole text is appended to Output.
            output = output.Replace("LINK : warning ", "链接 : 警告 ");
            output = output.Replace("LINK : error ", "链接 : 错误 ");

            _output.Append(output + "\r\n");

            _output.Append("\r\n(链接已完成...)");

            // Returns true whenever the tools exist, so callers judge success from
            // Messages.ErrorCount or from the files produced.
            return true;
        }

        #region ICompiler 成员
        /// <summary>
        /// Compile never resets these, so a reused instance accumulates results; the setters let a
        /// caller swap in fresh ones.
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

        #endregion
    }
}
