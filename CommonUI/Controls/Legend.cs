/*
 * Holds one legend entry's reference, type, display text, brush and visibility, and raises
 * PropertyChanged after each set so bound views refresh. Visibility also fires IsVisibleChanged,
 * but only when its value actually changes.
 */
namespace CommonUI.Controls;

#region

using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

#endregion

/// <summary>
///   Legend'd item single legend
/// </summary>
[DefaultEvent("IsVisibleChanged")]
[DefaultProperty("LegendType")]
public class Legend : DependencyObject, INotifyPropertyChanged {
	#region Private data

		private object _legendRef;

		private object _legend;

		private Brush _color;

		private string _displayName = string.Empty;

		private bool _isVisible = true;

	#endregion // Private data

	#region Public properties

	public object LegendRef {
		get => _legendRef;

		set {
			_legendRef = value;
			Notify(nameof(LegendRef));
		}
	}

	public object LegendType {
		get => _legend;

		set {
			_legend = value;
			// Raises notice under both "Legend" and "LegendType", so bindings on either name
			// refresh.
			Notify("Legend");
			Notify(nameof(LegendType));
		}
	}

	public string DisplayName {
		get {
			// A null or empty stored name falls back to LegendType's text. For example, name ""
			// with LegendType 5 gives "5", so setting "" restores the fallback.
			if (string.IsNullOrEmpty(_displayName)) {
				if (LegendType == null) {
					return string.Empty;
				}

				return LegendType.ToString();
			}

			return _displayName;
		}
		set {
			_displayName = value;
			Notify(nameof(DisplayName));
		}
	}

	public Brush Color {
		get => _color;

		set {
			_color = value;
			Notify(nameof(Color));
		}
	}

	public bool IsVisible {
		get => _isVisible;

		set {
			// Assigning the current value raises neither PropertyChanged nor IsVisibleChanged.
			if (_isVisible != value) {
				_isVisible = value;
				Notify(nameof(IsVisible));

				// Invoke the event
				if (IsVisibleChanged != null) {
					IsVisibleChanged(this, new RoutedEventArgs());
				}
			}
		}
	}
	
	#endregion // Public properties

	/// <summary>
	///   Used in XAML to bind the event to associated events
	/// </summary>
	public event RoutedEventHandler IsVisibleChanged;

	#region INotifyChanged Implementation

	/// <summary>
	/// Does nothing when no handler is subscribed.
	/// </summary>
	private void Notify(string property) {
		if (PropertyChanged != null) {
			PropertyChanged(this, new PropertyChangedEventArgs(property));
		}
	}

	public event PropertyChangedEventHandler PropertyChanged;

	#endregion
}
