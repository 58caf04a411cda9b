/*
 * Code-behind for a user control whose only work is loading its XAML layout when it is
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
    public partial class CTSpeakerOutputUC : UserControl {

		public CTSpeakerOutputUC() {
			InitializeComponent();
		}

	}
}
