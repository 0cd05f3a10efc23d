/*
 * One diagnostic parsed from compiler output: its type, the source line it points to, and the text
 * with the file name and line prefix removed.
 */
using System;

namespace ffEditor
{
    public class Message
    {
        private MessageType _type;

        public MessageType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _lineNumber;

        public int LineNumber
        {
            get { return _lineNumber; }
            set { _lineNumber = value; }
        }

        private string _content;

        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }   
    }
}
