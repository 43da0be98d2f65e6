/*
 * Binds a child form to a parent form through event handlers: when the parent gains focus the
 * child takes it, and when the parent closes the child is closed too. Closing the child, by either
 * path, detaches the parent handlers and drops both references.
 */
using System;
using System.Windows.Forms;

namespace Midelor.DFShared
{
    /// <summary>
    /// This class allows a form to be owned by another form.
    /// </summary>
    class FormManager
    {
        Form parentForm;
        Form childForm;

        public FormManager(Form parent, Form child)
        {
            this.parentForm = parent;
            this.childForm = child;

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
            // A new delegate for the same instance and method compares equal to the one added in
            // the constructor, so this removes that handler.
            parentForm.GotFocus -= new EventHandler(OnParentGotFocus);
            parentForm.FormClosed -= new FormClosedEventHandler(OnParentClosed);
            
            parentForm = null;
            childForm = null;
        }
    }
}
