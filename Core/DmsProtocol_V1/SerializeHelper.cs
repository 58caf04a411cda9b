/*
 * Turns a channel object into an XML element and back, using the binary payload the channel itself
 * produces and consumes. ClrObjToXElementHelper asks the concrete channel for its payload,
 * flattens it to bytes and encodes those bytes as an XElement through C1Packet.
 * XElementToChannelHelper runs the same path in reverse: it decodes a payload from the element's
 * BinaryData child and loads it into a new channel picked by a type-name string. Both methods
 * choose the channel class by comparing namespace-qualified type names.
 */
using PelreTix;
using System.Xml.Linq;

namespace DmsProtocol_V1;

/// <summary>
/// Holds only static methods, so it keeps no state between calls.
/// </summary>
public class SerializeHelper
{
    /// <summary>
    /// Returns null when the payload header reports zero length, otherwise the element C1Packet
    /// builds from the payload bytes; inCh must not be null, because GetType() is called on it
    /// first.
    /// </summary>
    public static XElement ClrObjToXElementHelper(IRChannel inCh)
    {
        // This starting value is what remains when the runtime type matches no case below, and the
        // length check then decides the result.
        C1Packet.SPayload sPayload = new C1Packet.SPayload();
        // Matches the namespace-qualified runtime type name exactly, so a class derived from one
        // listed here has its own name and matches none of these cases.
        switch (inCh.GetType().ToString())
        {
            case "DmsProtocol_V1.CMicrophone":
                (inCh as CMicrophone).GetPayloadData(out sPayload);
                break;
            case "DmsProtocol_V1.CBasicMicrophone":
                (inCh as CBasicMicrophone).GetPayloadData(out sPayload);
                break;
            case "DmsProtocol_V1.CBMA2Microphone":
                (inCh as CBMA2Microphone).GetPayloadData(out sPayload);
                break;
            case "DmsProtocol_V1.CInput":
                (inCh as CInput).GetPayloadData(out sPayload);
                break;
            case "DmsProtocol_V1.COutput":
                (inCh as COutput).GetPayloadData(out sPayload);
                break;
            case "DmsProtocol_V1.COutputGR":
                (inCh as COutputGR).GetPayloadData(out sPayload);
                break;
            case "DmsProtocol_V1.CFader":
                (inCh as CFader).GetPayloadData(out sPayload);
                break;
            case "DmsProtocol_V1.CProcBlock":
                (inCh as CProcBlock).GetPayloadData(out sPayload);
                break;
            case "DmsProtocol_V1.CTelcoTransmit":
                (inCh as CTelcoTransmit).GetPayloadData(out sPayload);
                break;
            case "DmsProtocol_V1.CTelcoReceive":
                (inCh as CTelcoReceive).GetPayloadData(out sPayload);
                break;
            case "DmsProtocol_V1.CMixerBlock":
                (inCh as CMixerBlock).GetPayloadData(out sPayload);
                break;
            case "DmsProtocol_V1.CDialog360Microphone":
                (inCh as CDialog360Microphone).GetPayloadData(out sPayload);
                break;
        }
        // A header length of 0 means there is nothing to encode, so the caller gets null instead
        // of an element.
        if (sPayload.Header.PayloadLength == 0)
        {
            return null;
        }
        // Two steps: flatten the payload to a byte array, then wrap those bytes in an XElement.
        byte[] b = C1Packet.PayloadToByteArray(sPayload);
        return C1Packet.BinaryToXElement(b);
    }
    /// <summary>
    /// objectType must be a full type name such as the ones ClrObjToXElementHelper switches on; any
    /// other value returns null, after the payload has already been decoded.
    /// </summary>
    public static IRChannel XElementToChannelHelper(XElement inElement, string objectType)
    {
        // Decodes the BinaryData child, not inElement itself, so a missing child fails here.
        byte[] b = C1Packet.XElementToBinary(inElement.Element("BinaryData"));
        // Decoding starts at offset 0, and idx is passed by reference so the reader can advance
        // it.
        uint idx = 0;
        C1Packet.SPayload sPayload = C1Packet.ByteArrayToPayload(b, ref idx);
        switch (objectType)
        {
            // Every case creates a fresh channel and loads the decoded payload into it with the
            // same flag arguments, false and true.
            case "DmsProtocol_V1.CMicrophone":
                CMicrophone microphone = new CMicrophone();
                microphone.SetPayloadData(sPayload, false, true);
                return microphone;
            case "DmsProtocol_V1.CBasicMicrophone":
                CBasicMicrophone basicMicrophone = new CBasicMicrophone();
                basicMicrophone.SetPayloadData(sPayload, false, true);
                return basicMicrophone;
            case "DmsProtocol_V1.CBMA2Microphone":
                CBMA2Microphone beamFormingMicrophone = new CBMA2Microphone();
                beamFormingMicrophone.SetPayloadData(sPayload, false, true);
                return beamFormingMicrophone;
            case "DmsProtocol_V1.CInput":
                CInput input = new CInput();
                input.SetPayloadData(sPayload, false, true);
                return input;
            case "DmsProtocol_V1.COutput":
                COutput output = new COutput();
                output.SetPayloadData(sPayload, false, true);
                return output;
            case "DmsProtocol_V1.COutputGR":
                COutputGR outputGR = new COutputGR();
                outputGR.SetPayloadData(sPayload, false, true);
                return outputGR;
            case "DmsProtocol_V1.CFader":
                CFader fader = new CFader();
                fader.SetPayloadData(sPayload, false, true);
                return fader;
            case "DmsProtocol_V1.CProcBlock":
                CProcBlock procBlock = new CProcBlock();
                procBlock.SetPayloadData(sPayload, false, true);
                return procBlock;
            case "DmsProtocol_V1.CTelcoTransmit":
                CTelcoTransmit telcoTransmit = new CTelcoTransmit();
                telcoTransmit.SetPayloadData(sPayload, false, true);
                return telcoTransmit;
            case "DmsProtocol_V1.CTelcoReceive":
                CTelcoReceive telcoReceive = new CTelcoReceive();
                telcoReceive.SetPayloadData(sPayload, false, true);
                return telcoReceive;
            case "DmsProtocol_V1.CDialog360Microphone":
                CDialog360Microphone dialog360Microphone = new CDialog360Microphone();
                dialog360Microphone.SetPayloadData(sPayload, false, true);
                return dialog360Microphone;
            default:
                return null;
        }
    }
}
