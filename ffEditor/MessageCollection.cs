/*
 * A list of parsed diagnostics with separate error and warning counters; compilers add each
 * message and bump the matching counter themselves, so the counts are not derived from the list.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace ffEditor
{
    public class MessageCollection : List<Message>
    {
        /// <summary>
        /// Lazily yields the messages of one type in list order; the result is non-generic, so
        /// callers cast each item to Message.
        /// </summary>
        public IEnumerable GetSpecify(MessageType type)
        {
            foreach (Message mes in this)
            {
                if (mes.Type == type)
                {
                    yield return mes;
                }
            }
        }

        int _errorCount = 0;

        public int ErrorCount
        {
            get { return _errorCount; }
            set { _errorCount = value; }
        }
        int _warnningCount = 0;

        public int WarnningCount
        {
            get { return _warnningCount; }
            set { _warnningCount = value; }
        } 
    }
}
