/*
 * Edits a time of day through three two-digit boxes for hours, minutes and seconds, kept in sync
 * with the nullable SelectedTime property in both directions. Key presses are intercepted in
 * PreviewKeyDown. Digits overwrite in place at the caret, Backspace zeroes the digit before the
 * caret, Up/Down and the two buttons step the selected field with wrap-around, and Left/Right
 * cross into the neighbouring box at the text edges. Each edit goes through SetValueForSelected,
 * which writes the box and rebuilds SelectedTime; an outside change to SelectedTime rewrites the
 * boxes through its callback.
 */
namespace LibCsControls {
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    public partial class TimePicker : UserControl {
        public static DependencyProperty SelectedTimeProperty =
            DependencyProperty.Register("SelectedTime", typeof(System.DateTime?), typeof(TimePicker), new PropertyMetadata(null, SelectedTimeChangedCallback));

        public static DependencyProperty SelectedBackgroundColorProperty =
            DependencyProperty.Register("SelectedBackgroundColor", typeof(SolidColorBrush), typeof(TimePicker), new PropertyMetadata(new SolidColorBrush(Colors.LightBlue), SelectedBackgroundColorChangedCallback));

        readonly List<TextBox> m_TextBoxes;
        TextBox m_Selected;
        public TimePicker() {
            // Must run first: it creates the Hours, Minutes, Seconds and button elements used
            // below.
            InitializeComponent();
            m_TextBoxes = new List<TextBox> {Hours, Minutes, Seconds};

            foreach (TextBox box in m_TextBoxes) {
                box.GotFocus += TextBoxOnGotFocus;
                box.PreviewKeyDown += TextBoxOnKeyDown;
                // Hiding the selection highlight leaves the background colour as the only cue for
                // the active field.
                box.SelectionBrush = new SolidColorBrush(Colors.Transparent);
            }

            ButtonUp.Click += ButtonUp_OnClick;
            ButtonDown.Click += ButtonDown_OnClick;

            // Goes through the Selected setter so the initial highlight is painted.
            Selected = Hours;
        }

        public System.DateTime? SelectedTime {
            get { return (System.DateTime?)GetValue(SelectedTimeProperty); }
            set { SetValue(SelectedTimeProperty, value); }
        }

        public SolidColorBrush SelectedBackgroundColor {
            get { return (SolidColorBrush)GetValue(SelectedBackgroundColorProperty); }
            set { SetValue(SelectedBackgroundColorProperty, value); }
        }

        TextBox Selected {
            get { return m_Selected; }
            set {
                m_Selected = value;
                OnSelectedChanged();
            }
        }

        void SetTime(System.DateTime? Time) {
            if (!Time.HasValue) {
                // A null time clears all three boxes rather than showing zeros.
                m_TextBoxes.ForEach(Box => Box.Text = string.Empty);
                return;
            }

            Hours.Text = Time.Value.Hour.ToString("00");
            Minutes.Text = Time.Value.Minute.ToString("00");
            Seconds.Text = Time.Value.Second.ToString("00");
        }

        void TextBoxOnKeyDown(object Sender, KeyEventArgs Args) {
            var Box = Sender as TextBox;

            if(Box == null) {
                return;
            }

            switch (Args.Key) {
                case Key.Tab:
                    return;

                case Key.Right:
                    // Only at the end of the text does Right jump to the next box; elsewhere the
                    // key is left unhandled so the caret moves normally.
                    if (Box.CaretIndex == Box.Text.Length) {
                        NextTextBox();
                    }
                    else {
                        return;
                    }
                    break;

                case Key.Left:
                    if (Box.CaretIndex == 0) {
                        PrevTextBox();
                    }
                    else {
                        return;
                    }
                    break;

                case Key.Up:
                    NextValue();
                    return;

                case Key.Down:
                    PrevValue();
                    return;

                case Key.NumPad0:
                case Key.NumPad1:
                case Key.NumPad2:
                case Key.NumPad3:
                case Key.NumPad4:
                case Key.NumPad5:
                case Key.NumPad6:
                case Key.NumPad7:
                case Key.NumPad8:
                case Key.NumPad9:
                    // Key codes for the keypad digits are consecutive, so NumPad7 minus NumPad0
                    // gives 7; the main-row D0 to D9 keys work the same way.
                    HandleNumberInput((int)Args.Key - (int)Key.NumPad0);
                    break;

                case Key.D0:
                case Key.D1:
                case Key.D2:
                case Key.D3:
                case Key.D4:
                case Key.D5:
                case Key.D6:
                case Key.D7:
                case Key.D8:
                case Key.D9:
                    HandleNumberInput((int)Args.Key - (int)Key.D0);
                    break;

                case Key.Back:
                    HandleBackInput();
                    break;
            }

            // Any key not returned from above, including letters and other keys without a case, is
            // swallowed, so typing cannot put arbitrary text into the boxes.
            Args.Handled = true;
        }

        private void HandleBackInput() {
            // At the start of a box Backspace moves to the previous box, except in Hours, where it
            // does nothing.
            if (Selected.CaretIndex == 0) {
                if (!Equals(Selected, Hours)) {
                    PrevTextBox();
                }
                return;
            }

            var value = Selected.Text;

            // Replaces the digit left of the caret with 0 and steps back: "47" with the caret at 2
            // becomes "40" with the caret at 1.
            value = value.Remove(Selected.CaretIndex - 1, 1).Insert(Selected.CaretIndex - 1, "0");
            SetValueForSelected(int.Parse(value));
            Selected.CaretIndex -= 1;
        }

        void HandleNumberInput(int Key) {
            
            // An empty box takes the digit as its whole value, so 5 shows as "05", and the caret
            // goes to the end.
            if (Selected.Text == string.Empty) {
                SetValueForSelected(Key);
                Selected.CaretIndex = 2;
                return;
            }

            string Text = Selected.Text;
            
            int Value;
            bool Success;
            if (Selected.CaretIndex < 2) {
                // Overwrites the digit at the caret and caps the result at the field maximum:
                // Hours "15" with the caret at 0 and key 3 gives 35, stored as 23, then the caret
                // advances to 1.
                Text = Text.Remove(Selected.CaretIndex, 1).Insert(Selected.CaretIndex, Key.ToString());
                Success = int.TryParse(Text, out Value);
                if (!Success) {
                    return;
                }
                SetValueForSelected( Value > MaxValueForSelected() ? MaxValueForSelected() : Value);

                Selected.CaretIndex += 1;
                return;
            }

            // With the caret at the end, a single-digit value shifts left and takes the new digit
            // ("05" then 7 gives 57) only if valid for the field; input then moves on unless this
            // is Seconds.
            var CurrentValue = int.Parse(Selected.Text);
            if(CurrentValue < 10) {
                var NewValue = CurrentValue*10 + Key;
                if (IsCorrectValueForSelected(NewValue)) {
                    SetValueForSelected(NewValue);
                }
            }

            if (!Equals(Selected, Seconds)) {
                NextTextBox();
            }
        }

        void PrevValue() {
            int Value;

            // An unparsable (e.g. empty) box becomes 0; 0 wraps round to 23 or 59.
            bool Success = int.TryParse(Selected.Text, out Value);
            if (!Success) {
                SetValueForSelected(0);
                return;
            }

            if(Value == 0) {
                SetValueForSelected(MaxValueForSelected());
                return;
            }

            Value--;
            SetValueForSelected(Value);
        }

        void NextValue() {
            int Value;

            bool Success = int.TryParse(Selected.Text, out Value);
            // Stepping past the maximum wraps to 0, e.g. minutes 59 become 00.
            if (!Success || Value == MaxValueForSelected()) {
                SetValueForSelected(0);
                return;
            }

            Value++;
            SetValueForSelected(Value);
        }

        void SetValueForSelected(int Value) {
            // The caret position is saved and restored around the text change so typing continues
            // at the same place.
            var Index = Selected.CaretIndex;

            Selected.Text = Value.ToString("00");
            Selected.CaretIndex = Index;

            // Empty boxes are filled with "00" first, so entering a single field yields a complete
            // time.
            SetDefaultValuesIfNeed();

            // The date part is kept from the current SelectedTime, or taken from default(DateTime)
            // when none is set; only hours, minutes and seconds come from the boxes.
            var T = IsTimeSet() ? (SelectedTime ?? default(System.DateTime)) : (System.DateTime?)null;
            if(T != null) {
                SelectedTime = new System.DateTime(T.Value.Year, T.Value.Month, T.Value.Day, int.Parse(Hours.Text), int.Parse(Minutes.Text), int.Parse(Seconds.Text));
            }
        }

        private void SetDefaultValuesIfNeed() {
            m_TextBoxes.ForEach(Box => Box.Text = (Box.Text == string.Empty ? "00" : Box.Text));
        }

        bool IsTimeSet() {
            return m_TextBoxes.All(Box => Box.Text.Any());
        }

        void PrevTextBox() {
            Selected = m_TextBoxes.PrevLoop(Selected);
            // Moving back puts the caret at the end and moving forward puts it at the start, so
            // repeated Left or Right presses carry on smoothly across boxes.
            Selected.CaretIndex = Selected.Text.Length;
            Selected.Focus();
        }

        void NextTextBox() {
            Selected = m_TextBoxes.NextLoop(Selected);
            Selected.CaretIndex = 0;
            Selected.Focus();
        }

        bool IsCorrectValueForSelected(int Value) {
            if (Equals(Selected, Hours)) {
                // Hours accept 0 to 23, minutes and seconds 0 to 59; MaxValueForSelected below
                // must stay consistent with this.
                return (Value < 24);
            }
            return (Value < 60);
        }

        int MaxValueForSelected() {
            if (Equals(Selected, Hours)) {
                return 23;
            }
            return 59;
        }

        void ButtonUp_OnClick(object Sender, RoutedEventArgs E) {
            if (Selected != null) {
                NextValue();
            }
        }

        void ButtonDown_OnClick(object Sender, RoutedEventArgs E) {
            if (Selected != null) {
                PrevValue();
            }
        }

        void TextBoxOnGotFocus(object Sender, RoutedEventArgs E) {
            Selected = Sender as TextBox;
        } 

        void OnSelectedChanged() {
            var n = m_TextBoxes.ToList();
            // Every box except the selected one is reset to white before the selected one is
            // painted.
            n.Remove(Selected);

            n.ForEach(Box => Box.Background = new SolidColorBrush(Colors.White));

            UpdateSelectedBackground();
        }

        void UpdateSelectedBackground() {
            if (Selected != null) {
                Selected.Background = SelectedBackgroundColor;
            }
        }

        static void SelectedBackgroundColorChangedCallback(DependencyObject D, DependencyPropertyChangedEventArgs E) {
            (D as TimePicker).UpdateSelectedBackground();
        }

        static void SelectedTimeChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
            (O as TimePicker).SetTime(PropertyChangedEventArgs.NewValue as System.DateTime?);
        }
    }
}
