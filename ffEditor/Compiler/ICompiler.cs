/*
 * Common contract for the compilers: build one file, collecting parsed diagnostics in Messages and
 * other tool text in Output.
 */
using System.Text;

namespace ffEditor.Compiler
{
    public interface ICompiler
    {
        bool Compile(CompileFile file);

        MessageCollection Messages { get; set; }

        StringBuilder Output { get; set; }
    }
}
