// Stand-in for DevComponents DotNetBar, written for this project: per-control validation with an ErrorProvider and highlighting.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor { None, Red, Blue, Green, Orange, Custom }
    public enum eValidationCompareOperator { Equal, NotEqual, GreaterThan, GreaterThanEqual, LessThan, LessThanEqual }
    public enum eValidationType { Manual, ValidatingEventPerControl, ValidatingEventOnContainer }

    public class ValidateValueEventArgs : EventArgs
    {
        public ValidateValueEventArgs(Control control) { ControlToValidate = control; }
        public Control ControlToValidate { get; }
        public bool IsValid { get; set; }
    }
    public delegate void ValidateValueEventHandler(object sender, ValidateValueEventArgs e);

    public abstract class ValidatorBase : Component
    {
        public string ErrorMessage { get; set; } = "";
        public eHighlightColor HighlightColor { get; set; }
        internal abstract bool Validate(SuperValidator owner, Control c);
    }

    public class CustomValidator : ValidatorBase
    {
        internal override bool Validate(SuperValidator owner, Control c)
        {
            var e = new ValidateValueEventArgs(c);
            owner.RaiseCustom(this, e);
            return e.IsValid;
        }
    }

    public class CompareValidator : ValidatorBase
    {
        public Control ControlToCompare { get; set; }
        public eValidationCompareOperator Operator { get; set; }
        internal override bool Validate(SuperValidator owner, Control c)
        {
            string a = c.Text, b = ControlToCompare?.Text ?? "";
            int cmp = decimal.TryParse(a, NumberStyles.Any, CultureInfo.CurrentCulture, out var x) && decimal.TryParse(b, NumberStyles.Any, CultureInfo.CurrentCulture, out var y)
                ? x.CompareTo(y) : string.Compare(a, b, StringComparison.CurrentCulture);
            switch (Operator)
            {
                case eValidationCompareOperator.Equal: return cmp == 0;
                case eValidationCompareOperator.NotEqual: return cmp != 0;
                case eValidationCompareOperator.GreaterThan: return cmp > 0;
                case eValidationCompareOperator.GreaterThanEqual: return cmp >= 0;
                case eValidationCompareOperator.LessThan: return cmp < 0;
                default: return cmp <= 0;
            }
        }
    }

    /// <summary>Marks invalid controls by tinting their background.</summary>
    public class Highlighter : Component
    {
        private readonly Dictionary<Control, Color> saved = new Dictionary<Control, Color>();
        public Control ContainerControl { get; set; }
        internal void SetHighlightColor(Control c, eHighlightColor color)
        {
            if (color == eHighlightColor.None) { if (saved.TryGetValue(c, out var old)) { c.BackColor = old; saved.Remove(c); } return; }
            if (!saved.ContainsKey(c)) saved[c] = c.BackColor;
            c.BackColor = color == eHighlightColor.Red ? Color.MistyRose : color == eHighlightColor.Green ? Color.Honeydew
                : color == eHighlightColor.Orange ? Color.PapayaWhip : Color.AliceBlue;
        }
    }

    public class SuperValidator : Component
    {
        private readonly Dictionary<Control, ValidatorBase> validators = new Dictionary<Control, ValidatorBase>();
        public bool CancelValidatingOnControl { get; set; } = true;
        public Control ContainerControl { get; set; }
        public ErrorProvider ErrorProvider { get; set; }
        public Highlighter Highlighter { get; set; }
        public eValidationType ValidationType { get; set; }
        public event ValidateValueEventHandler CustomValidatorValidateValue;
        internal void RaiseCustom(object sender, ValidateValueEventArgs e) => CustomValidatorValidateValue?.Invoke(sender, e);

        public void SetValidator1(Control c, ValidatorBase v)
        {
            if (!validators.ContainsKey(c)) c.Validating += OnValidating;
            validators[c] = v;
        }

        private void OnValidating(object sender, CancelEventArgs e)
        {
            if (ValidationType != eValidationType.ValidatingEventPerControl) return;
            if (!ValidateControl((Control)sender) && CancelValidatingOnControl) e.Cancel = true;
        }

        private bool ValidateControl(Control c)
        {
            if (!validators.TryGetValue(c, out var v)) return true;
            bool ok = v.Validate(this, c);
            ErrorProvider?.SetError(c, ok ? "" : v.ErrorMessage);
            Highlighter?.SetHighlightColor(c, ok ? eHighlightColor.None : v.HighlightColor);
            return ok;
        }
    }
}
