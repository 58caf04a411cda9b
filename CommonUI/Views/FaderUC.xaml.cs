/*
 * Code-behind for a fader user control that holds no logic beyond loading its XAML layout when
 * constructed.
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

namespace CommonUI.Views {
    public partial class FaderUC : UserControl {
		public FaderUC() {
			InitializeComponent();
		}
	}
}
