using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    public class ValidateProEventArgs : EventArgs
    {
        public ValidateProEventArgs(Control control, string errorString)
        {
            Control = control;
            ErrorString = errorString;
            PerformDefault = true;
            ValidateOK = true;
        }

        public Control Control { get; private set; }
        /// <summary>False skips the default check (text not empty).</summary>
        public bool PerformDefault { get; set; }
        public bool ValidateOK { get; set; }
        public string ErrorString { get; set; }
    }

    /// <summary>
    /// Checks the required controls of a form in the order they were marked. For each one
    /// ValidatePro lets the form take over the check; otherwise the control's text must not be
    /// empty. The first failure is shown, that control gets the focus and Validate returns false.
    /// </summary>
    public class ValidatorExtender : Component
    {
        private readonly List<Control> required = new List<Control>();

        public event EventHandler<ValidateProEventArgs> ValidatePro;

        public ValidatorExtender(IContainer container)
        {
            container.Add(this);
        }

        public void SetRequired(Control control, bool value)
        {
            required.Remove(control);
            if (value) required.Add(control);
        }

        public bool Validate()
        {
            foreach (Control c in required)
            {
                ValidateProEventArgs e = new ValidateProEventArgs(c, "لطفاً این مقدار را وارد کنید.");
                if (ValidatePro != null) ValidatePro(this, e);
                if (e.ValidateOK && (!e.PerformDefault || c.Text.Trim() != "")) continue;
                MessageBoxFa.Show(e.ErrorString, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                c.Focus();
                return false;
            }
            return true;
        }
    }
}
