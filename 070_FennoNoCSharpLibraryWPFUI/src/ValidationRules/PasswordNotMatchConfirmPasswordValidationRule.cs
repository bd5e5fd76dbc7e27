/*
 * Names the validation error of a confirmation password box that differs from its password box.
 * ConfirmPasswordValidationBehavior does the comparison and marks the error with this rule.
 */
using System.Globalization;
using System.Windows.Controls;

namespace FennoNo.CSharp.Library.WPFUI.ValidationRules
{
    public class PasswordNotMatchConfirmPasswordValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return ValidationResult.ValidResult;
        }
    }
}
