/*
 * A single go-to-line dialog. On OK it parses the trimmed text as an integer and asks the active
 * document to go to that line. Non-numeric input, or no open document, does nothing. The last
 * entry is kept and selected when the dialog is shown again.
 */
using System;
using System.Windows.Forms;

namespace FsEditor
{
    /// <summary>
    /// 转到指定行
    /// </summary>
    public partial class gotoForm : Form
    {
        private static gotoForm _instance = new gotoForm();     //静态字段，确保该窗体类是唯一的。

        private gotoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 得到唯一的转到窗口实例
        /// </summary>
        public static gotoForm Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// 显示时选中原来的行号，便于直接输入
        /// </summary>
        private void gotoForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                txtLine.SelectAll();
                this.ActiveControl = txtLine;
            }
        }

        /// <summary>
        /// 转到输入的行，不是数字时什么也不做
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            int line;
            SourceFileDocument doc = mainForm.Instance.GetActive();
            // No range check is done here, so values such as 0 or -3 reach Goto unchanged.
            if (doc != null && int.TryParse(txtLine.Text.Trim(), out line))
                doc.Goto(line);
        }
    }
}
