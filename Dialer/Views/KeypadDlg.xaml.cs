/*
 * A keypad window that forwards press and release of its twelve keys to a KeypadDlgVM taken from
 * DataContext. Watching IsPressed rather than Click lets the view model see both edges of each
 * press. The window also takes the main dialer window's size and position, and keeps the number
 * box's caret at the end.
 */
using Dialer.ViewModels;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Dialer.Views {
    /// <summary>
    /// KeypadDlg.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class KeypadDlg : Window {

        KeypadDlgVM ViewModel {
            get {
                return DataContext as KeypadDlgVM;
            }
        }

        public KeypadDlg() {
            InitializeComponent();
            RegisterEventForButton();
        }

        private void RegisterEventForButton() {
            // One IsPressed descriptor serves all twelve keys; each registration calls
            // IsPressedChanged whenever that button's pressed state flips.
            var descriptor = DependencyPropertyDescriptor.FromProperty(ButtonBase.IsPressedProperty, typeof(SmartButton));

            descriptor.AddValueChanged(btnNumber1, IsPressedChanged);
            descriptor.AddValueChanged(btnNumber2, IsPressedChanged);
            descriptor.AddValueChanged(btnNumber3, IsPressedChanged);
            descriptor.AddValueChanged(btnNumber4, IsPressedChanged);
            descriptor.AddValueChanged(btnNumber5, IsPressedChanged);
            descriptor.AddValueChanged(btnNumber6, IsPressedChanged);
            descriptor.AddValueChanged(btnNumber7, IsPressedChanged);
            descriptor.AddValueChanged(btnNumber8, IsPressedChanged);
            descriptor.AddValueChanged(btnNumber9, IsPressedChanged);
            descriptor.AddValueChanged(btnNumber0, IsPressedChanged);
            descriptor.AddValueChanged(btnNumberAsterics, IsPressedChanged);
            descriptor.AddValueChanged(btnNumberSharp, IsPressedChanged);
        }

        private void IsPressedChanged(object sender, EventArgs e) {
            // The change is ignored unless DataContext is a KeypadDlgVM. Otherwise the element
            // name, such as btnNumber5, identifies the key: true maps to OnPress and false to
            // Release.
            if (ViewModel is not null) {
                var button = sender as Button;
                if (button.IsPressed) {
                    ViewModel.ButtonAction(button.Name, CommonUI.Enumerations.ButtonState.OnPress);
                }
                else {
                    ViewModel.ButtonAction(button.Name, CommonUI.Enumerations.ButtonState.Release);
                }
            }
        }

        private void lblPhoneNumber_TextChanged(object sender, TextChangedEventArgs e) {
            if (lblPhoneNumber.Text is not null && lblPhoneNumber.Text.Length > 0) {
                // Puts the caret after the last character with no selection, so newly added digits
                // stay in view.
                lblPhoneNumber.SelectionStart = lblPhoneNumber.Text.Length;
                lblPhoneNumber.SelectionLength = 0;
            }
        }

        protected override void OnInitialized(EventArgs e) {
            Window parent = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault();

            base.OnInitialized(e);
            // Takes the main dialer's full width and height and sits 77 pixels below its top;
            // expects a MainDialer window to be open.
            this.Width = parent.ActualWidth;
            this.Height = parent.ActualHeight;

            this.Top = parent.Top + 77;
            this.Left = parent.Left;

            // The keypad fills 80% each way: a 400 by 800 window gives a 320 by 640 keypad.
            Keypad.Height = this.Height * 0.8;
            Keypad.Width = this.Width * 0.8;
        }

        private void btnCloseKeypad_Click(object sender, RoutedEventArgs e) {
            this.Close();
        }
    }
}
