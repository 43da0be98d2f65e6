using System;
using System.Windows.Forms;

namespace RendaLor.Security
{
    /// <summary>
    /// Singleton Pattern, always get the the same
    /// instance when calling SecurityEventCenter.EventCenter
    /// </summary>
    public class SecurityEventCenter
    {

        #region "Singleton Pattern Code"
        /// <summary>
        /// Created on the first access of EventCenter and kept for the life of the process.
        /// </summary>
        static SecurityEventCenter instanceCenter;
     

        /// <summary>
        /// Private constructor so that we enforce creating a single instance
        /// Only we can create a new instance of SecurityEventCenter
        /// </summary>
        private SecurityEventCenter()
        {
                   
        }

        /// <summary>
        /// Returns the reference of current Singleton Instance of SecurityEventCenter
        /// if instance is Null, a new instance of SecurityEventCenter is created
        /// </summary>
        public static SecurityEventCenter EventCenter
        {
            get
            {

                //singleton pattern
                if (instanceCenter == null)
                {
                    instanceCenter = new SecurityEventCenter();
                }
                return instanceCenter;
            }
        }
        #endregion
        /// <summary>
        /// Event to listen for
        /// </summary>
        public event SecurityMessageHandler HandleSecurityMessage;

        /// <summary>
        /// Handler to forward the message
        /// to any listening form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal virtual void MessageHandler(Security sender, SecurityMessageEventArgs e)
        {
            //event invocation
            if (HandleSecurityMessage != null)
            {
                // With no subscribers, messages are dropped. Security never waits on a reply.
                HandleSecurityMessage(sender, e);
            }
        }

    }

    /// <summary>
    /// Class to handle a Security Message Event
    /// </summary>
    public class SecurityMessageEventArgs : EventArgs
    {
        
        string method;
        string message;

        /// <summary>
        /// Constructor to create a dynamic event instance
        /// with the passed method and message
        /// </summary>
        public SecurityMessageEventArgs(string Mthd, string Msg)
        {
            // Mthd is an identifier such as "CheckSiteKey.MsgExpired" that listeners can use to
            // choose their own wording. Msg is the default English text.
            method = Mthd;
            message = Msg;
        }

        /// <summary>
        /// Method that raised the message
        /// </summary>
        public string Method
        {
            get { return method; }
        }

        /// <summary>
        /// Message text
        /// </summary>
        public string Message
        {
            get { return message; }
        }
    }

}
