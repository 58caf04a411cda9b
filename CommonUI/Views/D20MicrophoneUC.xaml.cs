/*
 * Code-behind for a microphone user control with no logic of its own beyond loading its XAML
 * layout in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using CommonUI.ViewModels;
using CommonUI.Controls;
using System.Xml.Serialization;
using System.Windows.Interop;
using Common;
using System.Runtime.CompilerServices;
using UndoFramework;
using CommonUI.Interfaces;

namespace CommonUI.Views {
    public partial class D20MicrophoneUC : UserControl {

		public D20MicrophoneUC() {
			InitializeComponent();
		}

	}
}
