/*
 * Gives the UI tests one shared STA thread with a message loop and one shared main window. Run
 * marshals each test onto that thread and rethrows its exception on the calling thread. Start
 * shows the singleton main window once, with its settings pointed at a temporary folder for this
 * run. Call, Open and CloseAll reach private handlers and documents by reflection or through the
 * window, and Write puts source files in the same folder.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ffEditor;

namespace FsEditor.Tests
{
    /// <summary>
    /// 像 Program.Main 那样启动主窗口（只启动一次），并提供调用私有处理函数的方法
    /// </summary>
    static class App
    {
        /// <summary>
        /// A new GUID per process keeps separate runs from sharing files; the folder itself is
        /// created on demand.
        /// </summary>
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "FsEditorTests" + Guid.NewGuid().ToString("N"));
        static bool _started;
        static Control _ui;

        /// <summary>
        /// 在唯一的界面线程（有消息循环）上运行测试，窗体都在此线程上创建和使用
        /// </summary>
        public static void Run(Action test)
        {
            // Not guarded against concurrent callers; it relies on tests running one at a time, as
            // the assembly attribute requires.
            if (_ui == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread thread = new Thread(delegate()
                {
                    // Creating the handle on this thread binds Invoke to it; ready is set only
                    // afterwards, so the caller never invokes on a control without a handle.
                    _ui = new Control();
                    _ui.CreateControl();
                    ready.Set();
                    Application.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                // Background, so the endless Application.Run does not keep the test process alive.
                thread.IsBackground = true;
                thread.Start();
                ready.WaitOne();
            }
            Exception error = null;
            // Exceptions are caught on the UI thread so they do not escape into its message loop;
            // Capture then rethrows on the caller with the original stack trace.
            _ui.Invoke((MethodInvoker)delegate
            {
                try { test(); }
                catch (Exception e) { error = e; }
            });
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static mainForm Start()
        {
            if (!_started)
            {
                Directory.CreateDirectory(Dir);
                // Points the window's settings at the build output folder and a temporary dock
                // layout file before the window is first shown.
                Widgets.MainDir = AppDomain.CurrentDomain.BaseDirectory;
                Widgets.DockConfigFile = Path.Combine(Dir, "DockPanel.config");
                mainForm.Instance.Show();
                Application.DoEvents();
                _started = true;
            }
            return mainForm.Instance;
        }

        /// <summary>
        /// 调用窗体的私有方法（菜单处理函数等）
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            // Takes the first instance method that matches both name and argument count, so
            // overloads with the same count are not told apart.
            foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (m.Name == name && m.GetParameters().Length == args.Length)
                    return m.Invoke(target, args);
            throw new MissingMethodException(name);
        }

        /// <summary>
        /// 像“打开”那样打开一个文件
        /// </summary>
        public static SourceFileDocument Open(string path, SourceFileType type)
        {
            MethodInfo m = typeof(mainForm).GetMethod("CreateSourceFile", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(string), typeof(SourceFileType) }, null);
            return (SourceFileDocument)m.Invoke(Start(), new object[] { path, type });
        }

        /// <summary>
        /// 写一个源文件到临时文件夹
        /// </summary>
        public static string Write(string name, string text)
        {
            Directory.CreateDirectory(Dir);
            string path = Path.Combine(Dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// 不提示保存地关闭所有文档
        /// </summary>
        public static void CloseAll()
        {
            foreach (SourceFileDocument doc in Start().mainDock.Documents)
            {
                doc.IsModify = false;
                doc.Close();
            }
        }
    }
}
