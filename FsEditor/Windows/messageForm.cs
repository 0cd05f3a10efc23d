/*
 * A dockable single list of compile and assemble messages. Setting Messages stores the collection,
 * or an empty one for null, and rebuilds the list: errors first, then warnings, each only while
 * its toolbar toggle is checked. Toggling a button or resizing a column records the new state in
 * the application settings. Double-clicking a row sends the active document to that message's
 * line.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ffEditor;
using WeifenLuo.WinFormsUI.Docking;

namespace FsEditor
{
    /// <summary>
    /// 信息列表窗口，显示编译/汇编的错误和警告
    /// </summary>
    public partial class messageForm : DockContent
    {
        private static messageForm _instance = new messageForm();
        private MessageCollection _messages = new MessageCollection();

        private messageForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 得到唯一的信息列表窗口
        /// </summary>
        public static messageForm Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// 得到或设置显示的编译信息，设置为 null 时清空列表
        /// </summary>
        public MessageCollection Messages
        {
            // The getter returns the live collection; changes made through it show only after
            // Messages is set again or a toggle changes.
            get { return _messages; }
            set
            {
                _messages = value == null ? new MessageCollection() : value;
                ShowMessages();
            }
        }

        /// <summary>
        /// 按错误和警告的过滤按钮填充列表，并显示错误和警告数
        /// </summary>
        private void ShowMessages()
        {
            messageList.Items.Clear();
            if (messageTool_Error.Checked)
                AddMessages(_messages.GetSpecify(MessageType.Error), "错误");
            if (messageTool_Warnning.Checked)
                AddMessages(_messages.GetSpecify(MessageType.Warning), "警告");
            // The counts come from the whole collection, not from the filtered rows. For example,
            // with the error toggle off the caption can read "3 个错误" while no error rows are
            // listed.
            messageTool_Error.Text = _messages.ErrorCount + " 个错误";
            messageTool_Warnning.Text = _messages.WarnningCount + " 个警告";
        }

        private void AddMessages(IEnumerable messages, string type)
        {
            foreach (ffEditor.Message m in messages)
            {
                ListViewItem item = new ListViewItem(new string[] { type, m.LineNumber.ToString(), m.Content });
                // Tag keeps the Message so that double-click can read its line number.
                item.Tag = m;
                messageList.Items.Add(item);
            }
        }

        private void messageTool_Error_CheckedChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 records checked as 1 and unchecked as 0.
            Properties.Settings.Default.messageTool_errorCheckState = Convert.ToInt32(messageTool_Error.Checked);
            ShowMessages();
        }

        private void messageTool_Warnning_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.messageTool_warnningCheckState = Convert.ToInt32(messageTool_Warnning.Checked);
            ShowMessages();
        }

        private void messageList_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            // Only the line and content column widths are recorded; the type column's width is
            // not.
            Properties.Settings.Default.message_list_line_width = messageList.Columns[1].Width;
            Properties.Settings.Default.message_list_content_width = messageList.Columns[2].Width;
        }

        /// <summary>
        /// 双击信息时，转到活动文档中对应的行
        /// </summary>
        private void messageList_DoubleClick(object sender, EventArgs e)
        {
            SourceFileDocument doc = mainForm.Instance.GetActive();
            if (doc != null && messageList.SelectedItems.Count > 0)
            {
                // The line is applied to the currently active document.
                doc.Goto(((ffEditor.Message)messageList.SelectedItems[0].Tag).LineNumber);
                // Keyboard focus moves from the list to the editor.
                doc.sourceEditor.Focus();
            }
        }
    }
}
