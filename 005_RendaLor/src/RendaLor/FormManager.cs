/*
 * Keeps a child form in front of its parent: when the parent gains focus it passes focus to the
 * child, closing the parent closes the child, and closing the child detaches the parent's handlers
 * and drops both references.
 */
using System;
using System.Windows.Forms;

namespace RendaLor
{
    class FormManager
    {
        Form parentForm;
        Form childForm;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">the main form</param>
        /// <param name="child">the form which should follow the main form</param>
        public FormManager(Form parent, Form child)
        {
            parentForm = parent;
            childForm = child;

            parentForm.GotFocus += new EventHandler(OnParentGotFocus);
            parentForm.FormClosed += new FormClosedEventHandler(OnParentClosed);

            childForm.FormClosed += new FormClosedEventHandler(OnChildClosed);
        }

        private void OnParentGotFocus(object sender, EventArgs e)
        {
            childForm.Focus();
        }

        private void OnParentClosed(object sender, FormClosedEventArgs e)
        {
            childForm.Close();
        }

        private void OnChildClosed(object sender, FormClosedEventArgs e)
        {
            Cleanup();
        }

        private void Cleanup()
        {
            // Removing a newly created delegate works because delegates compare equal when they
            // wrap the same method on the same instance.
            parentForm.GotFocus -= new EventHandler(OnParentGotFocus);
            parentForm.FormClosed -= new FormClosedEventHandler(OnParentClosed);

            parentForm = null;
            childForm = null;
        }
    }
}
