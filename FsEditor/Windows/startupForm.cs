/*
 * Serves as both the splash screen and the About box from one instance. IsShowOnHelp marks About
 * mode, in which a click on the panel or either label, or any key caught through KeyPreview, hides
 * the window. A close by the user is turned into a hide, so the form survives to be shown again.
 * Refresh pumps pending messages first, so the form can paint while startup work blocks the loop.
 */
using System;
using System.Windows.Forms;

namespace FsEditor
{
    /// <summary>
    /// 启动画面，同时用作“关于”窗口
    /// </summary>
    public partial class startupForm : Form
    {
        private static startupForm _instance = new startupForm();     //静态字段，确保该窗体类是唯一的。

        /// <summary>
        /// 是否作为“关于”窗口显示
        /// </summary>
        private bool _isShowOnHelp = false;

        private startupForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 得到唯一的启动画面实例
        /// </summary>
        public static startupForm Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// 得到或设置窗口是否作为“关于”窗口显示（单击或按键即关闭）
        /// </summary>
        public bool IsShowOnHelp
        {
            get { return _isShowOnHelp; }
            set { _isShowOnHelp = value; }
        }

        /// <summary>
        /// 立即重绘：先处理窗口刚显示时的消息，否则加载期间（消息循环未运行）画不出来
        /// </summary>
        public override void Refresh()
        {
            Application.DoEvents();
            base.Refresh();
        }

        /// <summary>
        /// 作为“关于”窗口时，单击即关闭
        /// </summary>
        private void startupForm_Click(object sender, EventArgs e)
        {
            if (_isShowOnHelp)
            {
                // Cleared before hiding, so the next showing as a splash screen ignores clicks
                // until About mode is set again.
                _isShowOnHelp = false;
                this.Hide();
            }
        }

        /// <summary>
        /// 作为“关于”窗口时，按任意键即关闭
        /// </summary>
        private void startupForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key, Escape included, takes the click path, so outside About mode a key press
            // does nothing.
            startupForm_Click(sender, e);
        }

        /// <summary>
        /// 关闭时只隐藏窗口，以便再次显示
        /// </summary>
        private void startupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as the application shutting down, are not cancelled.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
            // Runs on every close attempt, whether cancelled or not.
            _isShowOnHelp = false;
        }
    }
}
