/*
 * Turns a DmsProtocol_V1.EAllocateResource value into a WPF image source showing an icon for that
 * resource type. Convert chooses a System.Drawing.Bitmap from the generated Resources class
 * through a switch. It then hands the bitmap to ImageHelper.BitmapToImageSource, which does the
 * conversion to something WPF can display. Non-enum input and null return null before any bitmap
 * is touched. The converter has no state, and ConvertBack is not supported.
 */
using CommonUI.Properties;
using System;
using System.Globalization;
using System.Windows.Data;
using CommonUI.Helpers;

namespace CommonUI.Converters;

/// <summary>
/// One-way converter whose images come from CommonUI.Properties.Resources, not from the WPF
/// resource dictionary, so it does not depend on Application.Current.
/// </summary>
public class AllocateResourceTypeToImageConverter : IValueConverter
{
    /// <summary>
    /// The result is whatever ImageHelper.BitmapToImageSource returns for the chosen bitmap. This
    /// includes the null bitmap chosen for members with no case.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        System.Drawing.Bitmap bitmap;
        // Null and any non-enum value return null, so the bound image shows nothing, not an error.
        if (value is not DmsProtocol_V1.EAllocateResource)
        {
            return null;
        }

        // Several members share one image: InputImage is used for the auto mic, belt pack,
        // analyze-block input and standard mic members. SpeakerImage is used for five
        // speaker-style outputs.
        switch ((DmsProtocol_V1.EAllocateResource)value)
        {
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_MIC_OP:
                bitmap = Resources.InputImage;
                break;
            // Telco, VoIP, USB, Dante, Bluetooth and HDMI each have separate Rx and Tx (or Input
            // and Output) images, so direction is visible here, unlike in the brush converters.
            case DmsProtocol_V1.EAllocateResource.AER_PHONE_SWITCH_DECT_RX:
                bitmap = Resources.TelcoRxImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_PHONE_SWITCH_DECT_TX:
                bitmap = Resources.TelcoTxImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_VOIP_TX:
                bitmap = Resources.VoIPTxImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_PROCESSING_OP:
                bitmap = Resources.ProcessingBlockImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_FADER_OP:
                bitmap = Resources.FaderImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_VOIP_RX:
                bitmap = Resources.VoIPRxImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_AUX_OP:
                bitmap = Resources.OutputImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_USB_TX:
                bitmap = Resources.USBTxImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_USB_RX:
                bitmap = Resources.USBRxImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_GATING_OP:
                bitmap = Resources.GatingGroupUnassignedImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_SPK_OP:
                bitmap = Resources.SpeakerImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_POINT_MULTI_BEAM_OP:
                bitmap = Resources.BeamformingMicImage;
                break;
            // The two beam and mobile members use the mobile images, not the beam-forming image.
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_POINT_BEAM_RX:
                bitmap = Resources.MobileRxImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_MOBILE_RX:
                bitmap = Resources.MobileTxImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_BELT_PACK_OP:
                bitmap = Resources.InputImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_LINE_INPUT_TO_TETRIX:
                bitmap = Resources.OutputImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIO_INPUT_TO_ANALYZE_BLOCK:
                bitmap = Resources.InputImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_LINE_OUTPUT_FROM_TETRIX:
                bitmap = Resources.SpeakerImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_PROCESSING_OP:
                bitmap = Resources.ProcessingBlockImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_POINT_BEAM_RX:
                bitmap = Resources.BeamformingMicImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_AUX_OP:
                bitmap = Resources.SpeakerImage;
                break;
            // The image names for Dante, USB recording and output, and Bluetooth pair with the
            // opposite suffix from the enum member. For example, AER_DANTE_TX gives DanteRxImage,
            // and AER_DANTE_RX gives DanteTxImage.
            case DmsProtocol_V1.EAllocateResource.AER_DANTE_TX:
                bitmap = Resources.DanteRxImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_DANTE_RX:
                bitmap = Resources.DanteTxImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_STANDARD_MIC_OP:
                bitmap = Resources.InputImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_WIRED_SPOT_MIC_OP:
                bitmap = Resources.DialogMicImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_USB_AUDIO_RECORDING_TX:
                bitmap = Resources.USBRxImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_USB_AUDIO_OUTPUT_RX:
                bitmap = Resources.USBTxImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_BLUETOOTH_AUDIO_RECORDING_TX:
                bitmap = Resources.BluetoothRxImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_BLUETOOTH_AUDIO_OUTPUT_RX:
                bitmap = Resources.BluetoothTxImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_MULTI_BEAM_POINT_BEAM_RX:
                bitmap = Resources.BeamformingMicImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_BASIC_AUTO_MULTI_BEAM_MIXED_SPOT_OP:
                bitmap = Resources.SpeakerImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_POINT_MULTI_BEAM_OP:
                bitmap = Resources.BeamformingMicImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_VOICE_LIFT_BEAM_RX:
                bitmap = Resources.VoiceLiftImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_AUTO_MULTI_BEAM_SPK_OP:
                bitmap = Resources.SpeakerImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_HDMI_RECORDING_TX:
                bitmap = Resources.HDMIInputImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_HDMI_AUDIO_RX:
                bitmap = Resources.HDMIOutputImage;
                break;
            // Only AER_ANALOG_IO_INPUT is listed. AER_ANALOG_IO_AUDIO_INPUT has no case here and
            // falls through to default.
            case DmsProtocol_V1.EAllocateResource.AER_ANALOG_IO_INPUT:
                bitmap = Resources.AnalogIOInputImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_ANALOG_IO_OUTPUT:
                bitmap = Resources.AnalogIOOutputImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIO_STREAMING_VIDEO_STREAM_INPUT:
                bitmap = Resources.CameraImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AEC_OUTPUT_PROCESSING_TRIGGER_GEN_BLOCK:
                bitmap = Resources.AECBlockImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_PRO_AUTO_MULTI_BEAM_OP:
                bitmap = Resources.OutputProcBlockImage;
                break;
            // This member reuses the basic and pro ProcessingBlockImage, so the elite processing
            // block looks the same as those in image form.
            case DmsProtocol_V1.EAllocateResource.AER_AUDIBEAMS_ELITE_ZALVIRO_PROCESSING_OP:
                bitmap = Resources.ProcessingBlockImage;
                break;
            case DmsProtocol_V1.EAllocateResource.AER_SIGNAL_GENERATOR:
                bitmap = Resources.SignalGeneratorImage;
                break;
            // Members with no case get a null bitmap. These include AER_ANY,
            // AER_ANALOG_IO_AUDIO_INPUT, AER_BACKGROUND_MUSIC_REF and AER_AUDIO_OUTPUT_FROM_MIXER,
            // and values outside the declared members.
            default:
                bitmap = null;
                break;
        }

        System.Drawing.Bitmap image = bitmap;
        System.Drawing.Bitmap icon = Resources.FAQIcon;

        // Bitmaps are GDI+ objects that WPF cannot display directly, so they are converted here
        // into an image source for the binding target.
        return ImageHelper.BitmapToImageSource(image);
    }

    /// <summary>
    /// One-way only: writing back through this converter throws.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
