/*
 * Provides a TextBox that edits a 64-bit integer Value and refuses keystrokes, pastes and drops
 * that would leave text the validation rule rejects. SetNewCompositeText first splices each such
 * input into the current text at the selection. SetAndValidateNewValue then checks the result,
 * writes Value when it passes, and records or clears the single error that INotifyDataErrorInfo
 * reports. Text is rewritten from Value on load, on losing focus, and when Value changes while the
 * box is unfocused. A FormatString recognised as binary uses the binary helpers instead of
 * String.Format and long.Parse.
 */
using NCConfigurationManager.Modules.Gui.Definitions;
using NCConfigurationManager.Modules.Gui.Validators;

using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace NCConfigurationManager.Modules.Gui.Controls.LongTextBox
{
    public class LongTextBox : TextBox, INotifyDataErrorInfo
    {
        public static readonly DependencyProperty FormatStringProperty = DependencyProperty.Register("FormatString",
            typeof(string), typeof(LongTextBox), new PropertyMetadata("{0}"));

        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register("MaxValue",
            typeof(long), typeof(LongTextBox), new PropertyMetadata(-1L));

        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register("MinValue",
            typeof(long), typeof(LongTextBox), new PropertyMetadata(-1L));

        public static readonly DependencyProperty NumberStyleProperty = DependencyProperty.Register("NumberStyle",
            typeof(NumberStyles), typeof(LongTextBox), new PropertyMetadata(NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite));

        /// <summary>
        /// Two-way by default, so a binding on Value receives each accepted edit without setting
        /// Mode explicitly.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value",
                            typeof(long), typeof(LongTextBox), new FrameworkPropertyMetadata
                            (0L, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, ValuePropertyChanged));

        /// <summary>
        /// Holds the message of the last failed validation; null or empty means no error, which is
        /// what HasErrors and GetErrors test.
        /// </summary>
        private String _lastError;

        private StringFormatToNumberValidationRule _validationRule;

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        public LongTextBox ()
        {
            // Space is swallowed on key down. Back and Delete are re-validated on key up, because
            // deletions do not raise PreviewTextInput.
            this.PreviewKeyDown += PreviewLocalKeyDown;
            this.Loaded += LongTextBox_Loaded;
            this.LostFocus += LongTextBox_LostFocus;
            this.PreviewDrop += LongTextBox_PreviewDrop;
            this.PreviewTextInput += LongTextBox_PreviewTextInput;
            this.KeyUp += LongTextBox_KeyUp;
            DataObject.AddPastingHandler(this, LongTextBox_PasteHandler);

            HorizontalAlignment = HorizontalAlignment.Stretch;
            HorizontalContentAlignment = HorizontalAlignment.Right;
            Focusable = true;
            CharacterCasing = CharacterCasing.Upper;
        }

        public String FormatString
        {
            get { return (String)GetValue(FormatStringProperty); }
            set { SetValue(FormatStringProperty, value); }
        }

        public Boolean HasErrors
        {
            get { return !String.IsNullOrEmpty(_lastError); }
        }

        public long MaxValue
        {
            get { return (long)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }

        public long MinValue
        {
            get { return (long)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }

        public NumberStyles NumberStyle
        {
            get { return (NumberStyles)GetValue(NumberStyleProperty); }
            set { SetValue(NumberStyleProperty, value); }
        }

        public long Value
        {
            get { return (long)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// propertyName is ignored: the one stored error is returned for any name, and null comes
        /// back when there is none.
        /// </summary>
        public IEnumerable GetErrors(String propertyName)
        {
            if (!String.IsNullOrEmpty(_lastError))
            {
                return new[] { _lastError };
            }
            else
            {
                return null;
            }
        }

        private static void ValuePropertyChanged (DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var longTextBox = d as LongTextBox;
            if (longTextBox != null)
            {
                // While the user types, Value is set from partly entered text, so reformatting
                // here would replace the text under the caret. Formatting waits for LostFocus
                // instead.
                if (!longTextBox.IsFocused)
                {
                    longTextBox.Text = longTextBox.ValueFormatted();
                }
            }
        }

        private void LongTextBox_KeyUp (object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back || e.Key == Key.Delete)
            {
                // By key up the text has already changed, so a false result is not acted on. Empty
                // or whitespace text leaves both Value and the error untouched.
                SetAndValidateNewValue((sender as TextBox).Text);
            }
        }

        private void LongTextBox_Loaded (object sender, RoutedEventArgs e)
        {
            // The rule is built only here, from the format, style and limits in force at load
            // time. SetAndValidateNewValue needs it, so validation relies on Loaded having run.
            _validationRule = new StringFormatToNumberValidationRule(FormatString, NumberStyle, MinValue, MaxValue);
            Text = ValueFormatted();
        }

        private void LongTextBox_LostFocus (object sender, RoutedEventArgs e)
        {
            Text = ValueFormatted();
        }

        private void LongTextBox_PasteHandler (object sender, DataObjectPastingEventArgs e)
        {
            if (e.DataObject.GetDataPresent(typeof(String)))
            {
                // Cancelling the command stops the paste and leaves the text as it was, but the
                // error message from the failed check stays set.
                if (!SetNewCompositeText(e.DataObject.GetData(DataFormats.Text) as String))
                {
                    e.CancelCommand();
                }
            }
        }

        private void LongTextBox_PreviewDrop (object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(String)))
            {
                if (!SetNewCompositeText(e.Data.GetData(typeof(String)) as String))
                {
                    // Marking the drop handled keeps the TextBox from inserting the dragged text.
                    e.Handled = true;
                }
            }
        }

        private void LongTextBox_PreviewTextInput (object sender, TextCompositionEventArgs e)
        {
            // e.Text holds the typed characters not yet in Text; rejecting them keeps invalid
            // input from ever appearing.
            if (!SetNewCompositeText(e.Text))
            {
                e.Handled = true;
            }
        }

        private void PreviewLocalKeyDown (object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private bool SetAndValidateNewValue (string textValue)
        {
            Boolean result = false;
            if (String.IsNullOrWhiteSpace(textValue))
            {
                return false;
            }
            // Cleared before validating; ErrorsChanged is raised either way, so bound views drop
            // an old error.
            _lastError = String.Empty;
            ValidationResult validationResult = _validationRule.Validate(textValue, CultureInfo.CurrentCulture);
            if (validationResult.IsValid)
            {
                if (InputFieldStringFormatDefinitions.IsBinary(FormatString))
                {
                    Value = InputFieldStringFormatDefinitions.FromBinary(textValue);
                }
                else
                {
                    // Parsing uses NumberStyle, which by default allows only surrounding white
                    // space. Text the rule accepts must also parse under that style, or long.Parse
                    // throws a FormatException.
                    Value = long.Parse(textValue, NumberStyle);
                }
                result = true;
            }
            else
            {
                _lastError = validationResult.ErrorContent.ToString();
            }
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs("Value"));
            return result;
        }

        private Boolean SetNewCompositeText (string txt)
        {
            string val;
            if (this.SelectionLength == 0)
            {
                val = this.Text.Insert(this.SelectionStart, txt);
            }
            else
            {
                // A selection is replaced, not extended: with Text "1234", SelectionStart 1,
                // SelectionLength 2 and input "9", the removal gives "14" and the insert gives
                // "194".
                val = this.Text.Remove(this.SelectionStart, this.SelectionLength).Insert(this.SelectionStart, txt);
            }
            return SetAndValidateNewValue(val);
        }

        private string ValueFormatted ()
        {
            if (InputFieldStringFormatDefinitions.IsBinary(FormatString))
            {
                return InputFieldStringFormatDefinitions.ToBinary(Value, FormatString);
            }
            else
            {
                // With the default "{0}", a Value of 42 formats as "42" in the current culture.
                return String.Format(FormatString, Value);
            }
        }
    }
}
