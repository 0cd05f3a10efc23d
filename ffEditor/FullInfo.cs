/*
 * Holds window layout settings: whether the tools are visible, whether the window is maximized,
 * and the docking library's DockState for the message, output and property panes.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace ffEditor
{
    public class FullInfo
    {
        /// <summary>
        /// Fields start as false and as DockState's default value until a caller sets them.
        /// </summary>
        private bool _isToolVisible;
        private DockState _messageFormDockState;
        private DockState _outputFormDockState;
        private DockState _propertyFormDockState;
        private bool _isMaxSize;

        public bool IsToolVisible
        {
            get { return _isToolVisible; }
            set { _isToolVisible = value; }
        }

        public DockState MessageFormDockState
        {
            get { return _messageFormDockState; }
            set { _messageFormDockState = value; }
        }

        public DockState OutputFormDockState
        {
            get { return _outputFormDockState; }
            set { _outputFormDockState = value; }
        }

        public DockState PropertyFormDockState
        {
            get { return _propertyFormDockState; }
            set { _propertyFormDockState = value; }
        }

        public bool IsMaxSize
        {
            get { return _isMaxSize; }
            set { _isMaxSize = value; }
        }
    }
}
