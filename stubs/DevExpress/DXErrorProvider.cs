// Stands in for DevExpress.XtraEditors.DXErrorProvider: validation rules checked when their editor is
// left, with a Windows Forms ErrorProvider showing the rule's ErrorText.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode { Auto, Manual }
    public enum ConditionOperator { Greater }
    public enum ErrorType { Default }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
        public virtual object Clone() => MemberwiseClone();
        public abstract bool Validate(Control control, object value);
    }

    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        /// <summary>
        /// ConditionOperator is ignored here and the check is always value greater than Value1;
        /// DevExpress applies whichever operator is set.
        /// </summary>
        public override bool Validate(Control control, object value) =>
            Convert.ToDecimal(value) > Convert.ToDecimal(Value1);
    }

    /// <summary>In Auto mode, a control's rule is checked each time the control is left.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly ErrorProvider errors = new ErrorProvider();

        public DXValidationProvider(IContainer container) { container?.Add(this); }
        public ValidationMode ValidationMode { get; set; }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            control.Validating += (s, e) =>
            {
                // In Manual mode this stub checks nothing at all; DevExpress checks the rules when
                // Validate is called.
                if (ValidationMode != ValidationMode.Auto) return;
                object value = control is BaseEdit be ? be.EditValue : control is SpinEdit se ? se.Value : control.Text;
                errors.SetError(control, rule.Validate(control, value) ? "" : rule.ErrorText);
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) errors.Dispose();
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
