/*
 * Recipient kinds To, Cc and Bcc as numeric codes 1 to 3.
 */
using System.Windows.Forms;

namespace Win32Mapi {
   public enum RecipientClass {
      MapiTO = 1,
      MapiCC = 2,
      MapiBCC = 3
   }
}
