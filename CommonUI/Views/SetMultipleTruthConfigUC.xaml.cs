using DmsProtocol_V1;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views;

/// <summary>
/// Interaction logic for SetMultipleTruthConfigUC.xaml
/// </summary>
public partial class SetMultipleTruthConfigUC : UserControl
{
	/// <summary>
	/// Reads and writes the selected state's enum name; the list shows its localized text.
	/// </summary>
	public string TruthConfigState
	{
		get => (string)CrosspointTypeCombo.SelectedValue;
		set => CrosspointTypeCombo.SelectedValue = value;
	}
	/// <summary>
	/// Stays false until a button is clicked. OK sets it to true and Cancel sets it back to false.
	/// </summary>
	public bool IsOk { get; private set; }

	/// <summary>
	/// Options are listed in the order On, Off, Ignored, using localized text. On is selected
	/// before the incoming state is applied.
	/// </summary>
	public SetMultipleTruthConfigUC(ETruthConfigState state)
	{
		InitializeComponent();
		var list = new List<KeyValuePair<string, string>>();
		list.Add(new(nameof(ETruthConfigState.VISIBLE), Properties.Resources.On));
		list.Add(new(nameof(ETruthConfigState.DISABLED), Properties.Resources.Off));
		list.Add(new(nameof(ETruthConfigState.OVERRIDE), Properties.Resources.Ignored));
		CrosspointTypeCombo.ItemsSource = list;
		CrosspointTypeCombo.SelectedIndex = 0;
		TruthConfigState = state.ToString();
	}

	private void Button_Click(object sender, RoutedEventArgs e)
	{
		IsOk = false;
	}

	private void OKBtn_Click(object sender, RoutedEventArgs e)
	{
		IsOk = true;
		// The nested dialog hosting this view closes on the choice.
		Window.GetWindow(this).DialogResult = true;
	}
}
