using System;
using System.Collections.Generic;

namespace GigeAssistant
{
    /// <summary>
    /// Queue of the camera connect/disconnect messages that the Controller writes and the window
    /// reads in order.
    /// </summary>
    internal class MessagePump
    {
        private Queue<String> m_Messages = new Queue<String>();

        public void AddMessage(String Message)
        {
            lock (m_Messages)
                m_Messages.Enqueue(Message);
        }

        /// <summary>
        /// The oldest message, taken out of the queue; null when there is none.
        /// </summary>
        public String GetMessage()
        {
            lock (m_Messages)
                return m_Messages.Count > 0 ? m_Messages.Dequeue() : null;
        }

        public Boolean NewMessages()
        {
            lock (m_Messages)
                return m_Messages.Count > 0;
        }

        public void ClearPump()
        {
            lock (m_Messages)
                m_Messages.Clear();
        }
    }
}
