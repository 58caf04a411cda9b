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
		/// Code-behind only loads the XAML, which declares the two delay indeterminate-state
		/// borders.
		/// </summary>
		public DelayUC() {
			InitializeComponent();
		}

	}
}
