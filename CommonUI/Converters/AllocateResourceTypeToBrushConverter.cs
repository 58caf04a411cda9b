/*
 * Picks a WPF Brush from the application's resource dictionary for each
 * DmsProtocol_V1.EAllocateResource value, so a resource type can be colour-coded from a binding.
 * Convert does the lookup through one switch, with each case naming a resource key.
 * ThumbnailConvert sends every value through Convert except AER_GATING_OP, which gets a thumbnail
 * brush of its own. The only state involved is Application.Current.Resources, so every key named
 * here must be defined in the application's resources or merged dictionaries before any of these
 * methods runs. The conversion is one-way: ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace CommonUI.Converters;

/// <summary>
/// Stateless one-way converter, so one instance can be shared by any number of bindings.
/// </summary>
public class AllocateResourceTypeToBrushConverter : IValueConverter
{
    /// <summary>
    /// Gets a brush in three stages: reject null, fall back to Transparent for values it cannot
    /// handle, then look up the key chosen by the switch. Each lookup is cast to Brush, so a key
    /// that holds something other than a Brush throws InvalidCastException.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Null throws here rather than falling through to Transparent, so a binding whose source
        // is still null fails, not draws nothing. ThumbnailConvert returns null for null before it
        // ever gets here.
        if (value == null)
        {
            throw new ArgumentNullException(@"value");
        }

        // Transparent is the result for anything the switch does not name, and the result when no
        // WPF Application is running.
        var retVal = Brushes.Transparent as Brush;
        // Application.Current is null outside a running WPF application, for example in some test
        // or designer hosts. Returning Transparent then avoids dereferencing it in the switch
        // below.
        if (value is not DmsProtocol_V1.EAllocateResource resource ||
            Application.Current == null)
        {
            return retVal;
        }

        // Several members share one key, so the colour marks a family of resources, not a single
        // member. For example, AER_VOIP_TX and AER_VOIP_RX both resolve to "VoIPColorBrush", and
        // AER_DANTE_TX and AER_DANTE_RX both resolve to "DanteColorBrush". A new enum member gets
        // no colour until a case for it is added.
        switch (resource)
        {
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_MIC_OP:
                retVal = (Brush)Application.Current.Resources["MicrophoneColorBrush"];
                break;
            // The RX and TX members of one transport share a brush. The same holds below for VoIP,
            // USB, Dante, Bluetooth and HDMI, so direction is not shown by colour.
            case DmsProtocol_V1.EAllocateResource.AER_PHONE_SWITCH_DECT_RX:
                retVal = (Brush)Application.Current.Resources["TelcoColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_PHONE_SWITCH_DECT_TX:
                retVal = (Brush)Application.Current.Resources["TelcoColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_VOIP_TX:
                retVal = (Brush)Application.Current.Resources["VoIPColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_PROCESSING_OP:
                retVal = (Brush)Application.Current.Resources["ProcBlockColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_FADER_OP:
                retVal = (Brush)Application.Current.Resources["FaderColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_VOIP_RX:
                retVal = (Brush)Application.Current.Resources["VoIPColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_AUX_OP:
                retVal = (Brush)Application.Current.Resources["OutputColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_USB_TX:
                retVal = (Brush)Application.Current.Resources["USBColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_USB_RX:
                retVal = (Brush)Application.Current.Resources["USBColorBrush"];
                break;
            // This is the brush bindings see for gating resources. ThumbnailConvert swaps it for
            // "FVGatingGroupThumbnailColorBrush" instead.
            case DmsProtocol_V1.EAllocateResource.AER_GATING_OP:
                retVal = (Brush)Application.Current.Resources["GatingGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_SPK_OP:
                retVal = (Brush)Application.Current.Resources["SpeakerOutputColorBrush"];
                break;
            // Beam-forming members of both the basic and pro variants share
            // "BeamFormerColorBrush", while AER_AUDIBEAMS_BASIC_POINT_BEAM_RX uses "AuxColorBrush"
            // instead.
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_POINT_MULTI_BEAM_OP:
                retVal = (Brush)Application.Current.Resources["BeamFormerColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_POINT_BEAM_RX:
                retVal = (Brush)Application.Current.Resources["AuxColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_MOBILE_RX:
                retVal = (Brush)Application.Current.Resources["AuxColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_BELT_PACK_OP:
                retVal = (Brush)Application.Current.Resources["MicrophoneColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_LINE_INPUT_TO_TETRIX:
                retVal = (Brush)Application.Current.Resources["OutputColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIO_INPUT_TO_ANALYZE_BLOCK:
                retVal = (Brush)Application.Current.Resources["LineInputColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_LINE_OUTPUT_FROM_TETRIX:
                retVal = (Brush)Application.Current.Resources["SpeakerOutputColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_PROCESSING_OP:
                retVal = (Brush)Application.Current.Resources["ProcBlockColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_POINT_BEAM_RX:
                retVal = (Brush)Application.Current.Resources["BeamFormerColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_AUX_OP:
                retVal = (Brush)Application.Current.Resources["SpeakerOutputColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_DANTE_TX:
                retVal = (Brush)Application.Current.Resources["DanteColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_DANTE_RX:
                retVal = (Brush)Application.Current.Resources["DanteColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_STANDARD_MIC_OP:
                retVal = (Brush)Application.Current.Resources["StandardMicrophoneColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_BACKGROUND_MUSIC_REF:
                retVal = (Brush)Application.Current.Resources["BackgroundCustomReferenceColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_WIRED_SPOT_MIC_OP:
                retVal = (Brush)Application.Current.Resources["DialogMicrophoneColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_USB_AUDIO_RECORDING_TX:
                retVal = (Brush)Application.Current.Resources["USBColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_USB_AUDIO_OUTPUT_RX:
                retVal = (Brush)Application.Current.Resources["USBColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_BLUETOOTH_AUDIO_RECORDING_TX:
                retVal = (Brush)Application.Current.Resources["BluetoothColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_BLUETOOTH_AUDIO_OUTPUT_RX:
                retVal = (Brush)Application.Current.Resources["BluetoothColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_MULTI_BEAM_POINT_BEAM_RX:
                retVal = (Brush)Application.Current.Resources["BeamFormerColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_MULTI_BEAM_MIXED_SPOT_OP:
                retVal = (Brush)Application.Current.Resources["SpeakerOutputColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_POINT_MULTI_BEAM_OP:
                retVal = (Brush)Application.Current.Resources["BeamFormerColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_VOICE_LIFT_BEAM_RX:
                retVal = (Brush)Application.Current.Resources["VoiceLiftColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_AUTO_MULTI_BEAM_SPK_OP:
                retVal = (Brush)Application.Current.Resources["SpeakerOutputColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIO_OUTPUT_FROM_MIXER:
                retVal = (Brush)Application.Current.Resources["MixerBlockColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_HDMI_RECORDING_TX:
                retVal = (Brush)Application.Current.Resources["HDMIColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_HDMI_AUDIO_RX:
                retVal = (Brush)Application.Current.Resources["HDMIColorBrush"];
                break;
            // The two stacked labels share one body, so both analog input members get
            // "AnalogColorBrush", the same key as AER_ANALOG_IO_OUTPUT below.
            case DmsProtocol_V1.EAllocateResource.AER_ANALOG_IO_INPUT:
            case DmsProtocol_V1.EAllocateResource.AER_ANALOG_IO_AUDIO_INPUT:
                retVal = (Brush)Application.Current.Resources["AnalogColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_ANALOG_IO_OUTPUT:
                retVal = (Brush)Application.Current.Resources["AnalogColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIO_STREAMING_VIDEO_STREAM_INPUT:
                retVal = (Brush)Application.Current.Resources["CameraColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AEC_OUTPUT_PROCESSING_TRIGGER_GEN_BLOCK:
                retVal = (Brush)Application.Current.Resources["AECBlockColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_AUTO_MULTI_BEAM_OP:
                retVal = (Brush)Application.Current.Resources["OutputProBlockColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_ELITE_ZALVIRO_PROCESSING_OP:
                retVal = (Brush)Application.Current.Resources["ZalviroProBlockColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_SIGNAL_GENERATOR:
                retVal = (Brush)Application.Current.Resources["SignalGeneratorColorBrush"];
                break;
            // Any enum value not listed above, including values outside the declared members, ends
            // up Transparent, the same as a non-enum input.
            default:
                retVal = Brushes.Transparent;
                break;
        }

        return retVal;
    }

    /// <summary>
    /// IValueConverter declares only Convert and ConvertBack, so a binding never calls this method.
    /// It must be called directly. Unlike Convert, it returns null, not Transparent or an
    /// exception, for a null or non-enum value.
    /// </summary>
    public object ThumbnailConvert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not DmsProtocol_V1.EAllocateResource resource)
        {
            return null;
        }

        // Only AER_GATING_OP gets its own thumbnail brush. Every other value, including unknown
        // ones, is handed to Convert unchanged and gets the same brush as the normal view.
        return resource == DmsProtocol_V1.EAllocateResource.AER_GATING_OP ?
            (Brush)Application.Current.Resources["FVGatingGroupThumbnailColorBrush"] :
            Convert(value, targetType, parameter, culture);
    }

    /// <summary>
    /// One-way only: a TwoWay or OneWayToSource binding that writes back through this converter
    /// throws.
    /// </summary>
    public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
