using System;
using System.Windows.Forms;

namespace Midelor.DFShared
{
    // This class ties a second form to a parent form: when the parent
    // form is closed, the second form is closed as well.

    // The intent is for the second form to be a palette, such as the
    // navigation panel for Form Design Sheet Window.

    // Because the second form can still be moved independently, this class
    // also handles the GotFocus event of the parent form, which keeps the child form
    // on top visually and gives it the input focus. Otherwise, clicking on the parent
    // form or a control would hide the child form.
    internal class FormManager
    {
        private Form parentForm;
        private Form childForm;

        /// <summary>
        /// Both forms must be non-null; the parent's handlers keep this manager alive until Cleanup
        /// removes them.
        /// </summary>
        public FormManager(Form parent, Form child)
        {
            parentForm = parent;
            childForm = child;

            // setup event handlers for parents change events
            parentForm.GotFocus += new EventHandler(OnParentGotFocus);
            parentForm.FormClosed += new FormClosedEventHandler(OnParentClosed);

            // setup event handlers for child form events
            childForm.FormClosed += new FormClosedEventHandler(OnChildClosed);
        }


        /* non-static*/
        void OnParentGotFocus(object sender, EventArgs e)
        {
            childForm.Focus();
        }

        void OnParentClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the child raises its FormClosed, which runs Cleanup.
            childForm.Close();
        }

        void OnChildClosed(object sender, FormClosedEventArgs e)
        {
            Cleanup();
        }
        /* end non-static*/


        /* private */
        void Cleanup()
        {
            // Removing with a new delegate works because delegates compare equal by target and
            // method. The child's handler stays, since the child is already closing.
            parentForm.GotFocus -= new EventHandler(OnParentGotFocus);
            parentForm.FormClosed -= new FormClosedEventHandler(OnParentClosed);
            parentForm = null;
            childForm = null;
        }
        /* end private*/
    }
}
