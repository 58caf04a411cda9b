using System.Windows;
using System.Windows.Controls;
using CommonUI.ViewModels;
using System.Xml.Serialization;
using System.Windows.Interop;
using Common;
using System.Runtime.CompilerServices;
using UndoFramework;
using CommonUI.Controls;

namespace CommonUI.Views {
    public partial class DelayUC : UserControl {

		/// <summary>
		/// Code-behind only loads the XAML: the delay switch and time bound to DelayVM, the two
		/// indeterminate-state borders, and the sync commands.
		/// </summary>
		public DelayUC() {
			InitializeComponent();
		}

	}
}
