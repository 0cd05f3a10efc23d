/*
 * Runs CompileFactory's compilers end to end on small C and assembly sources written to a
 * temporary folder. The tests check the parsed messages, their types and line numbers, and the
 * object and executable files produced. xUnit creates a new instance for each test, so the
 * constructor and Dispose give every test its own folder and restore MainDir afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using ffEditor;
using ffEditor.Compiler;
using Xunit;

namespace FsEditor.Tests
{
    // Compiling as the program does: CompileFactory's compilers run the DOS stand-ins of
    // stubs/dos, which the build copies to bin/ beside the assemblies, through cmd.exe on PATH.
    // Needs MONO_IOMAP=all and PATH=<repo>/stubs/dos:$PATH. Widgets.MainDir is put back afterwards.
    public class CompileTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "fsedit-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so this captures MainDir before it
        /// is changed.
        /// </summary>
        readonly string mainDir = Widgets.MainDir;

        public CompileTests()
        {
            Directory.CreateDirectory(dir);
            // BaseDirectory normally ends in a separator; trimming it leaves MainDir as a bare
            // folder path.
            Widgets.MainDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        }

        public void Dispose()
        {
            Widgets.MainDir = mainDir;
            Directory.Delete(dir, true);
        }

        ICompiler Compile(string name, string source, bool result = true)
        {
            File.WriteAllText(Path.Combine(dir, name), source);
            // For "hello.c" the type is "c": the factory gets it in lower case, while CompileFile
            // gets "C".
            string type = Path.GetExtension(name).TrimStart('.').ToLower();
            ICompiler compiler = CompileFactory.GetCompiler(type);
            // Compile's return value must equal result, true by default; tests that expect the
            // build to fail pass false.
            Assert.Equal(result, compiler.Compile(new CompileFile { FileName = name, OutputDir = dir, FileType = type.ToUpper() }));
            return compiler;
        }

        static void AssertOne(ICompiler c, MessageType type, int line, string text)
        {
            // Assert.Single fails unless exactly one message was parsed, and then returns that
            // message.
            Message m = Assert.Single(c.Messages);
            Assert.Equal(type, m.Type);
            Assert.Equal(line, m.LineNumber);
            Assert.Contains(text, m.Content);
        }

        [Fact]
        public void C_UndeclaredName_IsAnErrorOnItsLine()
        {
            ICompiler c = Compile("undecl.c", "int main()\n{\n    missing = 1;\n    return 0;\n}\n");
            AssertOne(c, MessageType.Error, 3, "missing");
            Assert.Equal(1, c.Messages.ErrorCount);
            // An error must also stop the build before an executable is written.
            Assert.False(File.Exists(Path.Combine(dir, "undecl.exe")));
        }

        [Fact]
        public void C_UnusedVariable_IsAWarning()
        {
            ICompiler c = Compile("unused.c", "int main()\n{\n    int spare;\n    return 0;\n}\n");
            AssertOne(c, MessageType.Warning, 3, "spare");
            Assert.Equal(0, c.Messages.ErrorCount);
            Assert.Equal(1, c.Messages.WarnningCount);
        }

        [Fact]
        public void C_Correct_WritesObjAndExeBesideTheSource()
        {
            ICompiler c = Compile("hello.c", "#include <stdio.h>\nint main()\n{\n    printf(\"hello\\n\");\n    return 0;\n}\n");
            Assert.Empty(c.Messages);
            Assert.True(File.Exists(Path.Combine(dir, "hello.obj")), c.Output.ToString());
            Assert.True(File.Exists(Path.Combine(dir, "hello.exe")), c.Output.ToString());
        }

        /// <summary>
        /// The lea instruction sits on the eighth line of this text, which is where the misspelling
        /// test expects its error.
        /// </summary>
        const string Asm = "data segment\n  msg db 'hi$'\ndata ends\ncode segment\n  assume cs:code, ds:data\n" +
                           "start: mov ax, data\n  mov ds, ax\n  lea dx, msg\n  mov ah, 9\n  int 21h\n  mov ax, 4c00h\n  int 21h\ncode ends\nend start\n";

        [Fact]
        public void Asm_MisspeltInstruction_IsAnErrorOnItsLine()
        {
            ICompiler c = Compile("typo.asm", Asm.Replace("lea dx", "laa dx"));
            AssertOne(c, MessageType.Error, 8, "A2105");
            Assert.Equal(1, c.Messages.ErrorCount);
            Assert.False(File.Exists(Path.Combine(dir, "typo.obj")));
        }

        [Fact]
        public void Asm_Correct_WritesObjAndExeBesideTheSource()
        {
            ICompiler c = Compile("prog.asm", Asm);
            Assert.Empty(c.Messages);
            Assert.True(File.Exists(Path.Combine(dir, "prog.obj")), c.Output.ToString());
            Assert.True(File.Exists(Path.Combine(dir, "prog.exe")), c.Output.ToString());

            // An upper-case name checks that the outputs keep the base name's case but use
            // lower-case extensions.
            Compile("UPPER.ASM", Asm);
            // An ordinal sort fixes the order: after "UPPER." the capital A (65) sorts before e
            // (101), which sorts before o (111).
            Assert.Equal(new[] { "UPPER.ASM", "UPPER.exe", "UPPER.obj" },
                         Array.ConvertAll(Directory.GetFiles(dir, "UPPER*"), Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void ManyErrors_FillingThePipe_DoNotHangTheCompile()
        {
            string c = "int main()\n{\n", asm = "code segment\n";
            // 2000 undeclared names in C and 2000 bad instructions in assembly produce enough
            // output to fill a redirected pipe that is not drained while the tool runs.
            for (int i = 0; i < 2000; i++)
            {
                c += "    v" + i + " = 1;\n";
                asm += "  bad" + i + " ax\n";
            }
            foreach (string[] source in new[] { new[] { "many.c", c + "}\n" }, new[] { "many.asm", asm + "code ends\nend\n" } })
            {
                File.WriteAllText(Path.Combine(dir, source[0]), source[1]);
                ICompiler compiler = CompileFactory.GetCompiler(Path.GetExtension(source[0]).TrimStart('.'));
                // Compiling on a background thread turns a hang into a failed Join after 60
                // seconds instead of a blocked test run.
                Thread t = new Thread(() => compiler.Compile(new CompileFile { FileName = source[0], OutputDir = dir })) { IsBackground = true };
                t.Start();
                Assert.True(t.Join(TimeSpan.FromSeconds(60)), source[0] + " hangs");
                // Each bad line must give exactly one error, showing that none of the output was
                // lost.
                Assert.Equal(2000, compiler.Messages.ErrorCount);
            }
        }

        [Fact]
        public void C_WithoutTcc_StopsWithTheIncompleteMessage()
        {
            // Pointing MainDir at the empty test folder leaves the compiler without its tools;
            // Dispose puts the old value back.
            Widgets.MainDir = dir;
            ICompiler c = Compile("hello.c", "int main() { return 0; }\n", false);
            Assert.Contains("编译所需文件不完整", c.Output.ToString());
        }

        [Fact]
        public void GetShortPathName_ReturnsThePath()
        {
            Assert.Equal(dir, Widgets.GetShortPathName(dir));
        }
    }
}
