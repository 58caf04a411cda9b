/*
 * Packs one divider into a typed payload as a fixed sequence of fields. The sequence is the nested
 * name payload, the ID, two flags, four bounds, a pin ID, a polarity flag, two 100-entry sub-room
 * tables and then the nested location payload. nIndex carries the write offset from one field to
 * the next, so a reader must parse the same fields in the same order and widths. Any exception
 * raised while packing is caught and turned into a false return instead of being rethrown.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace DmsProtocol_V1
{
    public partial class CDivider : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Serializes the divider into a payload
        /// </summary>
        /// <param name="payload">The payload holding the divider data</param>
        /// <returns>False if failed.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Stays true unless the catch below runs.
            bool bSucceeded = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Divider, 10);
            try
            {
                C1Packet.SPayload DividerName = C1Packet.CreateStringPayload(_Divider.Name);
                C1Packet.SPayload LocationID;
                _LocationID.GetPayloadData(out LocationID);
                uint nIndex = 0;
                // The size is the name and location lengths, plus 4+1+1 bytes, four 16-byte bound
                // slots (64), 4+1 for the pin and polarity fields, and 2*100*4 = 800 for the
                // sub-room tables. For example, a 20-byte name and a 12-byte location give 907
                // bytes.
                uint buffersize = DividerName.Header.PayloadLength + sizeof(uint) + sizeof(byte) +
                    sizeof(byte) + 4*sizeof(decimal) + sizeof(uint) + sizeof(byte) +
                       2 * 100 * sizeof(uint) + LocationID.Header.PayloadLength;
                payload.Payload = new byte[buffersize];
                C1Packet.PayloadToByteArray(DividerName).CopyTo(payload.Payload, nIndex);
                // Advancing by the nested payload's declared length places the ID directly after
                // it.
                nIndex += DividerName.Header.PayloadLength;
                BitConverter.GetBytes(_Divider.ID).CopyTo(payload.Payload, nIndex);
                nIndex += sizeof(uint);
                BitConverter.GetBytes(_Divider.FixedState).CopyTo(payload.Payload, nIndex);
                nIndex += sizeof(byte);
                BitConverter.GetBytes(_Divider.DefaultClosed).CopyTo(payload.Payload, nIndex);
                nIndex += sizeof(byte);
                
                // Each bound is converted to float, but the offset moves by sizeof(decimal), which
                // is 16 bytes, matching the four slots reserved in buffersize.
                BitConverter.GetBytes((float)_Divider.Left).CopyTo(payload.Payload, nIndex);
                nIndex += sizeof(decimal);
                BitConverter.GetBytes((float)_Divider.Right).CopyTo(payload.Payload, nIndex);
                nIndex += sizeof(decimal);
                BitConverter.GetBytes((float)_Divider.Top).CopyTo(payload.Payload, nIndex);
                nIndex += sizeof(decimal);
                BitConverter.GetBytes((float)_Divider.Bottom).CopyTo(payload.Payload, nIndex);
                nIndex += sizeof(decimal);

                BitConverter.GetBytes(_Divider.GPIOPinID).CopyTo(payload.Payload, nIndex);
                nIndex += sizeof(uint);
                BitConverter.GetBytes(_Divider.DividerOpenOnHigh).CopyTo(payload.Payload, nIndex);
                nIndex += sizeof(byte);

                // Exactly 100 left entries and then 100 right entries are written, however many
                // are in use. A shorter collection throws on indexing and ends in a false result.
                for (int i = 0; i < 100; i++)
                {
                    BitConverter.GetBytes(_Divider.SubroomsToLeft[i]).CopyTo(payload.Payload, nIndex);
                    nIndex += sizeof(uint);
                }
                for (int i = 0; i < 100; i++)
                {
                    BitConverter.GetBytes(_Divider.SubroomsToRight[i]).CopyTo(payload.Payload, nIndex);
                    nIndex += sizeof(uint);
                }
                // The location payload is written last and fills the remaining bytes of the
                // buffer.
                C1Packet.PayloadToByteArray(LocationID).CopyTo(payload.Payload, nIndex);
                nIndex += LocationID.Header.PayloadLength;

                //Set payload length
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch { bSucceeded = false; }
            return bSucceeded;
        }
    }
}
