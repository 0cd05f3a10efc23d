/*
 * Describes one file to be built, as a bag of properties. The System.ComponentModel attributes
 * show every property read-only under one category in a PropertyGrid, but ReadOnly(true) only
 * affects that grid, and every setter still works from code. The compilers read the source from
 * OutputDir joined with FileName, and they write the obj and exe copies back into OutputDir.
 */
using System.ComponentModel;

namespace ffEditor
{
    /// <summary>
    /// 待编译文件
    /// </summary>
    public class CompileFile
    {
        /// <summary>
        /// Holds just the name with its extension, such as prog.c, which the compilers join to
        /// OutputDir with a backslash.
        /// </summary>
        private string _filename;
        [ReadOnly(true), Category("编译文件"), Description("文件位置")]
        public string FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }
        private string _filetype;
        [Category("编译文件"), ReadOnly(true), Description("文件类型")]
        public string FileType
        {
            get { return _filetype; }
            set { _filetype = value; }
        }
        private string _compiler;
        [Category("编译文件"), ReadOnly(true), Description("编辑器")]

        public string Compiler
        {
            get { return _compiler; }
            set { _compiler = value; }
        }
        private string _linker;
        [Category("编译文件"), ReadOnly(true), Description("连接器")]
        public string Linker
        {
            get { return _linker; }
            set { _linker = value; }
        }
        private string _outputType;
        [Category("编译文件"), ReadOnly(true), Description("输出文件类型")]
        public string OutputFileType
        {
            get { return _outputType; }
            set { _outputType = value; }
        }
        private string _outputDir;
        [Category("编译文件"), ReadOnly(true), Description("输出文件的文件夹")]
        public string OutputDir
        {
            get { return _outputDir; }
            set { _outputDir = value; }
        }
    }
}
