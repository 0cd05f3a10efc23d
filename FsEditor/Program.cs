/*
 * Starts the editor: turns on visual styles, records the startup folder and the dock layout file
 * path in Widgets, then runs the single main window until it closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ffEditor;

namespace FsEditor
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Widgets.MainDir = Application.StartupPath;
            Widgets.DockConfigFile = Path.Combine(Application.StartupPath, "DockPanel.config");
            Application.Run(mainForm.Instance);
        }
    }
}
