/*
 * Broadcasts security messages through one shared event. EventCenter builds a single
 * SecurityEventCenter on first access and returns it afterwards. Listeners attach to its
 * HandleSecurityMessage event. Code inside the assembly calls OnMessage with a Security sender and
 * a SecurityMessageEventArgs that carries method and message text, and this raises the event.
 */
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

using Midelor;

namespace Midelor.Security
{
    #region SecurityEventCenter
    public class SecurityEventCenter
    {
        #region SecurityEventCenter()
        // SecurityEventCenter construct (private)
        private SecurityEventCenter() { }
        #endregion
        #region EventCenter
        // static property to get the singleton
        private static SecurityEventCenter eventCenter;
        public static SecurityEventCenter EventCenter
        {
            get
            {
                // The instance is created on first access and reused afterwards, so every listener
                // and sender shares one event list.
                if (eventCenter == null) eventCenter = new SecurityEventCenter();
                return eventCenter;
            }
        }
        #endregion
        #region SecurityMessageHandler
        // raised for each security message sent
        public event SecurityMessageHandler HandleSecurityMessage;
        #endregion
        #region OnMessage
        // send the event as advertised
        internal virtual void OnMessage(Security sender, SecurityMessageEventArgs e)
        {
            // When nothing is subscribed the event field is null, and invoking it would throw.
            if (HandleSecurityMessage != null)
            {
                HandleSecurityMessage(sender, e);
            }
        }
        #endregion
    }
    #endregion

    #region delegates/args
    // handler type for security messages
    public delegate void SecurityMessageHandler(Security sender, SecurityMessageEventArgs e);
    // the args passed with a security message
    public class SecurityMessageEventArgs : EventArgs
    {
        #region Method (get)
        private string _Method;
        public string Method { get { return _Method; } }
        #endregion
        #region Message (get)
        private string _Message;
        public string Message { get { return _Message; } }
        #endregion

        #region SecurityMessageEventArgs
        /// <summary>
        /// Both values are set only here and are exposed read-only through Method and Message.
        /// </summary>
        public SecurityMessageEventArgs(string Mthd, string Msg)
        {
            _Method = Mthd;
            _Message = Msg;
        }
        #endregion
    }
    #endregion


}
