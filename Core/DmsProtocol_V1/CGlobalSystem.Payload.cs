/*
 * Converts the global system settings to and from a type 1033 payload. GetPayloadData writes a
 * 4-byte ID, then six nested string payloads, the SNMP payload, 255 command payloads and the
 * location ID payload. SetPayloadData reads these back in the same order, moving one cursor
 * through the bytes. The byte layout has no field markers, so both methods must list the same
 * parts in the same order. Both catch every exception and report failure through their bool
 * result.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    public partial class CGlobalSystem: IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// The payload header is initialised before the try block, so the out parameter is always
        /// assigned, even when building fails and false is returned.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;

            // Prepare the payload header
            C1Packet.InitPayload(out payload, 1033, 10);

            try
            {

                // Build the data payload

                C1Packet.SPayload pyCountry = C1Packet.CreateStringPayload(_GlobalSystem.CountryString, 0);
                C1Packet.SPayload pyState = C1Packet.CreateStringPayload(_GlobalSystem.StateString, 0);
                C1Packet.SPayload pyCity = C1Packet.CreateStringPayload(_GlobalSystem.CityString, 0);
                C1Packet.SPayload pyCompany = C1Packet.CreateStringPayload(_GlobalSystem.CompanyString, 0);
                C1Packet.SPayload pyBuilding = C1Packet.CreateStringPayload(_GlobalSystem.BuildingString, 0);
                C1Packet.SPayload pyRegion = C1Packet.CreateStringPayload(_GlobalSystem.RegionString, 0);

                C1Packet.SPayload pySNMP;
                _SNMP.GetPayloadData(out pySNMP);

                // One payload for each of the 255 system commands
                C1Packet.SPayload[] cmdPayloads = new C1Packet.SPayload[255];
                // The loop reads _CommandList[0] through _CommandList[254], so the list must hold
                // at least 255 entries. With fewer entries the indexer throws and the method
                // returns false.
                for (int i = 0; i < cmdPayloads.Length; i++)
                    _CommandList[i].GetPayloadData(out cmdPayloads[i]);

                C1Packet.SPayload pyLocationID;
                _LocationID.GetPayloadData(out pyLocationID);

                // Create the Payload array
                UInt32 iCurrPtr = 0;
                // The 4 is for the ID. For example, six 10-byte strings, a 20-byte SNMP part, 255
                // commands of 8 bytes each and a 6-byte location ID give 4 + 60 + 20 + 2040 + 6 =
                // 2130 bytes. The cursor below advances by these same header lengths, so the
                // buffer size and the final cursor position must agree.
                UInt32 iLen = 4 + pyCountry.Header.PayloadLength
                                + pyState.Header.PayloadLength
                                + pyCity.Header.PayloadLength
                                + pyCompany.Header.PayloadLength
                                + pyBuilding.Header.PayloadLength
                                + pyRegion.Header.PayloadLength
                                + pySNMP.Header.PayloadLength;
                foreach (C1Packet.SPayload cmdPy in cmdPayloads)
                    iLen += cmdPy.Header.PayloadLength;
                iLen += pyLocationID.Header.PayloadLength;
                payload.Payload = new byte[iLen];

                // BitConverter uses the machine's byte order. SetPayloadData reads the ID back
                // with BitConverter.ToUInt32, which uses the same order.
                BitConverter.GetBytes(_GlobalSystem.ID).CopyTo(payload.Payload, iCurrPtr);
                iCurrPtr = iCurrPtr + 4;

                C1Packet.PayloadToByteArray(pyCountry).CopyTo(payload.Payload, iCurrPtr);
                iCurrPtr += pyCountry.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pyState).CopyTo(payload.Payload, iCurrPtr);
                iCurrPtr += pyState.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pyCity).CopyTo(payload.Payload, iCurrPtr);
                iCurrPtr += pyCity.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pyCompany).CopyTo(payload.Payload, iCurrPtr);
                iCurrPtr += pyCompany.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pyBuilding).CopyTo(payload.Payload, iCurrPtr);
                iCurrPtr += pyBuilding.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pyRegion).CopyTo(payload.Payload, iCurrPtr);
                iCurrPtr += pyRegion.Header.PayloadLength;

                C1Packet.PayloadToByteArray(pySNMP).CopyTo(payload.Payload, iCurrPtr);
                iCurrPtr += pySNMP.Header.PayloadLength;

                foreach (C1Packet.SPayload cmdPy in cmdPayloads)
                {
                    C1Packet.PayloadToByteArray(cmdPy).CopyTo(payload.Payload, iCurrPtr);
                    iCurrPtr += cmdPy.Header.PayloadLength;
                }

                C1Packet.PayloadToByteArray(pyLocationID).CopyTo(payload.Payload, iCurrPtr);
                iCurrPtr += pyLocationID.Header.PayloadLength;
                // The header length is recomputed only after every part has been copied into the
                // buffer.
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Reads a payload written by GetPayloadData, in the same order: ID, six location strings,
        /// SNMP, 255 command payloads, then location ID. Returns false for a payload of another
        /// type or one that ends early.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // A payload of any other type, or one with no byte array, is rejected before any field
            // is changed.
            if (payload.Header.PayloadType != 1033 || payload.Payload == null)
            {
                return false;
            }
            bool ret = true;
            // This suppresses per-property notifications during the bulk update. They are turned
            // back on after the fields are set. When sendNotifications is true, the flag is left
            // as it is.
            if (!sendNotifications)
            {
                _SendNotification = false;
            }
            try
            {
                uint iCurrPtr = 0;
                // The ID is always read so the cursor moves past it. With isCopy, the local ID is
                // kept and only the other fields are taken.
                uint id = BitConverter.ToUInt32(payload.Payload, (int)iCurrPtr);
                iCurrPtr += 4;
                if (!isCopy)
                {
                    _GlobalSystem.ID = id;
                }
                // Each ByteArrayToPayload call reads one nested payload and advances iCurrPtr past
                // it. Its bytes are then decoded as UTF-8.
                _GlobalSystem.CountryString = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref iCurrPtr).Payload);
                _GlobalSystem.StateString = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref iCurrPtr).Payload);
                _GlobalSystem.CityString = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref iCurrPtr).Payload);
                _GlobalSystem.CompanyString = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref iCurrPtr).Payload);
                _GlobalSystem.BuildingString = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref iCurrPtr).Payload);
                _GlobalSystem.RegionString = Encoding.UTF8.GetString(C1Packet.ByteArrayToPayload(payload.Payload, ref iCurrPtr).Payload);
                // Child results are combined with &=, so one failing child makes the result false
                // while the remaining parts are still read.
                ret &= _SNMP.SetPayloadData(C1Packet.ByteArrayToPayload(payload.Payload, ref iCurrPtr), isCopy, sendNotifications);
                for (int i = 0; i < 255; i++)
                {
                    ret &= _CommandList[i].SetPayloadData(C1Packet.ByteArrayToPayload(payload.Payload, ref iCurrPtr), isCopy, sendNotifications);
                }
                ret &= _LocationID.SetPayloadData(C1Packet.ByteArrayToPayload(payload.Payload, ref iCurrPtr), isCopy, sendNotifications);
            }
            catch
            {
                ret = false;
            }
            // This restore runs even after an exception, because the catch does not rethrow. One
            // "GlobalSystem" change is raised in place of the suppressed ones.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("GlobalSystem");
            }
            return ret;
        }
    }
}
