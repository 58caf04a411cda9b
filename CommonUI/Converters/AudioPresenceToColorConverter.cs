/*
 * Maps an audio-presence state to a brush for a signal indicator. The three brushes are settable
 * properties, so XAML can restyle them per instance.
 */
using DmsProtocol_V1;
using System.Windows.Media;
using System;
using System.Globalization;
using System.Windows.Data;

namespace CommonUI.Converters;

public class AudioPresenceToColorConverter : IValueConverter
{
    /// <summary>
    /// Also used for APV_INACTIVE and for any enum value not listed in Convert. Defaults to
    /// Transparent.
    /// </summary>
    public Brush NotPresentBrush { get; set; }
    public Brush PresentBrush { get; set; }
    public Brush ClippingBrush { get; set; }

    /// <summary>
    /// Defaults: nothing shown when inactive, lime green when active, red when clipping. Properties
    /// set in XAML replace these after construction.
    /// </summary>
    public AudioPresenceToColorConverter()
    {
        NotPresentBrush = Brushes.Transparent;
        PresentBrush = Brushes.LimeGreen;
        ClippingBrush = Brushes.Red;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Null or a value of another type gives null, not NotPresentBrush, so a target that has
        // not been bound yet shows the target's own default.
        if (value is not EAudioPresenceValue presenceValue)
        {
            return null;
        }

        return presenceValue switch
        {
            EAudioPresenceValue.APV_INACTIVE => NotPresentBrush,
            EAudioPresenceValue.APV_ACTIVE => PresentBrush,
            EAudioPresenceValue.APV_CLIPPING => ClippingBrush,
            _ => NotPresentBrush,
        };
    }

    /// <summary>
    /// One-way only: writing back through this converter throws.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
