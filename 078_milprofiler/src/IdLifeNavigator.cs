using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace milprofiler
{
    /// <summary>
    /// Follows the life of MIL ids through the trace: holds the id index of the loaded trace and
    /// the text box where an id's elements are listed, and asks the main window to go to an
    /// element.
    /// </summary>
    public class IdLifeNavigator
    {
        public class GotoElementsCommandEventArgs : EventArgs
        {
            public readonly TraceElement Element;

            public GotoElementsCommandEventArgs(TraceElement element)
            {
                Element = element;
            }
        }

        public event EventHandler<GotoElementsCommandEventArgs> GotoElementsCommandsExecuted;

        private SearchListManager<string> m_IdIndex;
        private RichTextBox m_TextBox;

        public void Initialize(SearchListManager<string> idIndex, RichTextBox textBox)
        {
            m_IdIndex = idIndex;
            m_TextBox = textBox;
        }

        /// <summary>
        /// Forgets the trace: the index and the listed elements.
        /// </summary>
        public void Clear()
        {
            m_IdIndex = null;
            if (m_TextBox != null)
                m_TextBox.Document.Blocks.Clear();
            GotoElementsCommandsExecuted = null;
        }
    }
}
