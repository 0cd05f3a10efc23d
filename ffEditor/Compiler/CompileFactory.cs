/*
 * Maps a source type key to a new compiler: "c" gives TC2Compile and "asm" gives MASMCompile; any
 * other key, null included, returns null.
 */
namespace ffEditor.Compiler
{
    public abstract class CompileFactory
    {
        public static ICompiler GetCompiler(string compileType)
        {
            switch (compileType)
            {
                case "c":
                    return new TC2Compile();
                case "asm":
                    return new MASMCompile();
            }
            return null;
        }
    }
}
