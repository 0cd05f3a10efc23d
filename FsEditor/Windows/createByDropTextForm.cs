/*
 * A single dialog that turns dragged-in text into a new source document. The caller stores the
 * text in Content and then shows the form. On OK, the checked radio button picks C, C header or
 * ASM, the main window creates a document of that type, and the stored text becomes its content.
 */
using System;
using System.Windows.Forms;
using ffEditor;

namespace FsEditor
{
    /// <summary>
    /// 用拖放到主窗口的文本建立新文档
    /// </summary>
    public partial class createByDropTextForm : Form
    {
        private static createByDropTextForm _instance = new createByDropTextForm();     //静态字段，确保该窗体类是唯一的。

        /// <summary>
        /// 拖放的文本
        /// </summary>
        private string _content = string.Empty;

        private createByDropTextForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 得到唯一的实例
        /// </summary>
        public static createByDropTextForm Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// 得到或设置拖放的文本
        /// </summary>
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// 按选择的类型新建文档，内容为拖放的文本
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // C is the fallback, and it matches rbC being checked in the designer.
            SourceFileType type = SourceFileType.C;
            if (rbCHead.Checked)
                type = SourceFileType.CHead;
            else if (rbASM.Checked)
                type = SourceFileType.ASM;

            SourceFileDocument doc = mainForm.Instance.CreateSourceFile(type);
            // _content is not cleared afterwards, so the text stays until the caller sets Content
            // again.
            doc.sourceEditor.Document.TextContent = _content;
            doc.sourceEditor.Refresh();
        }
    }
}
