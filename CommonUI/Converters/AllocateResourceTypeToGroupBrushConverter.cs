/*
 * Picks the brush used for a group of a given DmsProtocol_V1.EAllocateResource type. Many members
 * use a "…Group…" key, while others share their plain key with the per-resource brush converter.
 * Convert starts from "UndefinedGroupColorBrush" and replaces it only when the switch names the
 * member. So non-enum input, null, and members with no case all end up with that undefined-group
 * brush, not Transparent or an exception. ThumbnailConvert adds a thumbnail brush for
 * AER_GATING_OP on top of Convert, and ConvertBack is not supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace CommonUI.Converters;

/// <summary>
/// Stateless one-way converter. Its only dependency is the key set defined in
/// Application.Current.Resources.
/// </summary>
public class AllocateResourceTypeToGroupBrushConverter : IValueConverter
{
    /// <summary>
    /// Reads Application.Current.Resources on every path, including the first line, so it needs a
    /// running WPF Application and a defined "UndefinedGroupColorBrush" key. Each lookup is cast to
    /// Brush, so a key holding another type throws InvalidCastException.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // The fallback is looked up before the type check, so even a null or wrong-typed value
        // returns this brush, not null.
        Brush retVal = (Brush)Application.Current.Resources["UndefinedGroupColorBrush"];
        // A null value fails the pattern as well, so null returns the undefined-group brush with
        // no exception.
        if (value is not DmsProtocol_V1.EAllocateResource resource)
        {
            return retVal;
        }

        // Some members map to the same key as in the per-resource converter, not to a group
        // variant. For example, AER_VOIP_RX gives "VoIPColorBrush" in both.
        // AER_AUDIBEAMS_BASIC_AUTO_MIC_OP gives "MicrophoneGroupColorBrush" here and
        // "MicrophoneColorBrush" there.
        switch (resource)
        {
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_MIC_OP:
                retVal = (Brush)Application.Current.Resources["MicrophoneGroupColorBrush"];
                break;
            // Transport resources (Telco, VoIP, USB, Dante, Bluetooth, HDMI, analog, camera) have
            // no group key. They reuse the plain brush, and the RX and TX members share it.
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
                retVal = (Brush)Application.Current.Resources["ProcBlockGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_FADER_OP:
                retVal = (Brush)Application.Current.Resources["FaderGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_VOIP_RX:
                retVal = (Brush)Application.Current.Resources["VoIPColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_AUX_OP:
                retVal = (Brush)Application.Current.Resources["OutputGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_USB_TX:
                retVal = (Brush)Application.Current.Resources["USBColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_USB_RX:
                retVal = (Brush)Application.Current.Resources["USBColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_SPK_OP:
                retVal = (Brush)Application.Current.Resources["SpeakerOutputGroupColorBrush"];
                break;
            // All beam-forming members map to "BeamFormerGroupColorBrush" except
            // AER_AUDIBEAMS_BASIC_POINT_BEAM_RX, which uses "AuxColorBrush", as AER_MOBILE_RX
            // does.
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_POINT_MULTI_BEAM_OP:
                retVal = (Brush)Application.Current.Resources["BeamFormerGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_POINT_BEAM_RX:
                retVal = (Brush)Application.Current.Resources["AuxColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_MOBILE_RX:
                retVal = (Brush)Application.Current.Resources["AuxColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_BELT_PACK_OP:
                retVal = (Brush)Application.Current.Resources["MicrophoneGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_LINE_INPUT_TO_TETRIX:
                retVal = (Brush)Application.Current.Resources["OutputGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIO_INPUT_TO_ANALYZE_BLOCK:
                retVal = (Brush)Application.Current.Resources["LineInputGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_LINE_OUTPUT_FROM_TETRIX:
                retVal = (Brush)Application.Current.Resources["SpeakerOutputGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_PROCESSING_OP:
                retVal = (Brush)Application.Current.Resources["ProcBlockGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_POINT_BEAM_RX:
                retVal = (Brush)Application.Current.Resources["BeamFormerGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_AUX_OP:
                retVal = (Brush)Application.Current.Resources["SpeakerOutputGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_DANTE_TX:
                retVal = (Brush)Application.Current.Resources["DanteColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_DANTE_RX:
                retVal = (Brush)Application.Current.Resources["DanteColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_STANDARD_MIC_OP:
                retVal = (Brush)Application.Current.Resources["StandardMicrophoneGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_WIRED_SPOT_MIC_OP:
                retVal = (Brush)Application.Current.Resources["DialogMicrophoneGroupColorBrush"];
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
                retVal = (Brush)Application.Current.Resources["BeamFormerGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_MULTI_BEAM_MIXED_SPOT_OP:
                retVal = (Brush)Application.Current.Resources["SpeakerOutputGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_POINT_MULTI_BEAM_OP:
                retVal = (Brush)Application.Current.Resources["BeamFormerGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_VOICE_LIFT_BEAM_RX:
                retVal = (Brush)Application.Current.Resources["VoiceLiftGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_AUTO_MULTI_BEAM_SPK_OP:
                retVal = (Brush)Application.Current.Resources["SpeakerOutputGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_HDMI_RECORDING_TX:
                retVal = (Brush)Application.Current.Resources["HDMIColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_HDMI_AUDIO_RX:
                retVal = (Brush)Application.Current.Resources["HDMIColorBrush"];
                break;
            // The two stacked labels share one body, and AER_ANALOG_IO_OUTPUT below maps to the
            // same key, so every analog member looks the same.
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
                retVal = (Brush)Application.Current.Resources["AECBlockGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_AUTO_MULTI_BEAM_OP:
                retVal = (Brush)Application.Current.Resources["OutputProBlockGroupColorBrush"];
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_ELITE_ZALVIRO_PROCESSING_OP:
                retVal = (Brush)Application.Current.Resources["ZalviroProBlockGroupColorBrush"];
                break;
            // AER_ANY is named next to default only for clarity. It gets the same undefined-group
            // brush as members with no case, such as AER_GATING_OP, AER_SIGNAL_GENERATOR,
            // AER_BACKGROUND_MUSIC_REF and AER_AUDIO_OUTPUT_FROM_MIXER.
            case DmsProtocol_V1.EAllocateResource.AER_ANY:
            default:
                retVal = (Brush)Application.Current.Resources["UndefinedGroupColorBrush"];
                break;
        }

        return retVal;
    }

    /// <summary>
    /// Not part of IValueConverter, so it must be called directly. It returns null for non-enum or
    /// null input, whereas Convert returns the undefined-group brush.
    /// </summary>
    public object ThumbnailConvert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not DmsProtocol_V1.EAllocateResource resource)
        {
            return null;
        }

        // AER_GATING_OP has no case in Convert and would otherwise get "UndefinedGroupColorBrush".
        // This gives it the thumbnail brush instead, and every other value goes through Convert.
        return resource == DmsProtocol_V1.EAllocateResource.AER_GATING_OP ?
            (Brush)Application.Current.Resources["FVGatingGroupThumbnailColorBrush"] :
            Convert(value, targetType, parameter, culture);
    }

    /// <summary>
    /// One-way only: writing back through this converter throws.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
