/*
 * Reads a binary payload of type 1064 into a divider's properties, builds the divider's location
 * path, and finds or replaces objects addressed by such a path. SetPayloadData walks one byte
 * array with a single running offset. It reads a nested name payload, fixed-width scalars and
 * coordinates, two 100-entry subroom tables, and then a nested location payload that it hands to
 * LocationID. SetLocationNodes adds this divider's own node to the end of a parent path and stores
 * the result in LocationID. GetLocalObject and SetLocalObject later compare incoming paths against
 * that stored path node by node. The isCopy flag leaves Name, ID and LocationID untouched but
 * still consumes their bytes, so the rest of the layout stays aligned.
 */
using PelreTix;
using System;
using System.Linq;
using System.Text;

namespace DmsProtocol_V1
{
    public partial class CDivider : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Returns true only when the outer header carries type 1064 and every read inside the try
        /// completes. Any other type returns false without touching state. Fields are read strictly
        /// in wire order, so reordering or removing one read shifts every later field. When isCopy
        /// is true, Name, ID and LocationID keep their current values while their bytes are still
        /// skipped, so one divider can take another's settings without taking its name, ID or
        /// location. An exception anywhere is swallowed and reported as false, and properties set
        /// before the failing read keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Starts at true; only the type check and the catch block change it to false.
            bool bReturn = true;

            // The same constant is written as the node type in SetLocationNodes, so a divider's
            // path node and its payload share one type number.
            if (payload.Header.PayloadType == 1064)
            {
                try
                {
                    // Clears _SendNotification for the whole parse, and a single "Divider" change
                    // is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    // One cursor serves every read below. ByteArrayToPayload advances it through
                    // ref past the nested payload it consumes, and the fixed-width reads advance
                    // it by hand.
                    UInt32 iOffset = 0;
                    // The first element is a nested payload whose body holds the name bytes. It is
                    // parsed even when isCopy is true so that the cursor moves past it. Call the
                    // offset it leaves behind N; the ID then sits at N.
                    C1Packet.SPayload payload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref iOffset);
                    // With isCopy set, the parsed name body is discarded and Name stays as it was.
                    if (!isCopy)
                    {
                        // The whole nested body is decoded as UTF-8, with no length prefix or
                        // terminator inside it.
                        Name = Encoding.UTF8.GetString(payload1.Payload);
                    }

                    if (!isCopy)
                    {
                        // BitConverter reads the four bytes in the host's byte order, which is
                        // little-endian on common platforms.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    }

                    // This advance sits outside the isCopy check, so a copy still skips the four
                    // ID bytes.
                    iOffset += 4;
                    // Each boolean takes one byte, and BitConverter.ToBoolean yields true for any
                    // nonzero byte. FixedState is read at N+4 and DefaultClosed at N+5.
                    FixedState = BitConverter.ToBoolean(payload.Payload, (int)iOffset);
                    iOffset += 1;
                    DefaultClosed = BitConverter.ToBoolean(payload.Payload, (int)iOffset);
                    iOffset += 1;
                    // Each coordinate reads a 4-byte single at the start of a 16-byte slot and
                    // then skips the whole slot, so Left is at N+6, Right at N+22, Top at N+38 and
                    // Bottom at N+54. The cast from float to Decimal throws OverflowException on
                    // NaN, infinity or out-of-range values, and the catch turns that into a false
                    // result.
                    Left = (Decimal)BitConverter.ToSingle(payload.Payload, (int)iOffset);
                    iOffset += 16;
                    Right = (Decimal)BitConverter.ToSingle(payload.Payload, (int)iOffset);
                    iOffset += 16;
                    Top = (Decimal)BitConverter.ToSingle(payload.Payload, (int)iOffset);
                    iOffset += 16;
                    Bottom = (Decimal)BitConverter.ToSingle(payload.Payload, (int)iOffset);
                    iOffset += 16;
                    // After the four 16-byte slots, the pin ID sits at N+70 and the open-on-high
                    // flag at N+74.
                    GPIOPinID = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;

                    // This one-byte flag is followed directly by the subroom tables, which start
                    // at N+75.
                    DividerOpenOnHigh = BitConverter.ToBoolean(payload.Payload, (int)iOffset);
                    iOffset += 1;

                    // The left table is 100 unsigned 32-bit entries, 400 bytes from N+75 through
                    // N+474. Entries are written into the existing SubroomsToLeft array rather
                    // than a new one. That array must already hold at least 100 slots, or the
                    // IndexOutOfRangeException is caught and the method returns false.
                    SubroomsToLeft[0] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[1] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[2] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[3] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[4] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[5] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[6] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[7] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[8] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[9] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[10] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[11] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[12] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[13] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[14] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[15] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[16] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[17] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[18] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[19] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[20] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[21] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[22] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[23] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[24] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[25] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[26] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[27] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[28] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[29] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[30] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[31] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[32] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[33] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[34] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[35] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[36] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[37] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[38] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[39] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[40] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[41] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[42] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[43] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[44] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[45] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[46] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[47] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[48] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[49] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[50] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[51] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[52] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[53] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[54] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[55] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[56] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[57] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[58] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[59] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[60] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[61] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[62] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[63] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[64] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[65] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[66] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[67] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[68] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[69] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[70] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[71] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[72] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[73] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[74] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[75] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[76] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[77] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[78] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[79] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[80] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[81] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[82] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[83] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[84] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[85] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[86] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[87] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[88] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[89] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[90] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[91] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[92] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[93] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[94] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[95] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[96] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[97] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToLeft[98] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    // The last left entry occupies bytes N+471 through N+474.
                    SubroomsToLeft[99] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    // The right table has the same format: 400 bytes from N+475 through N+874,
                    // written in place into SubroomsToRight, which likewise needs at least 100
                    // slots.
                    SubroomsToRight[0] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[1] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[2] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[3] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[4] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[5] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[6] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[7] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[8] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[9] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[10] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[11] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[12] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[13] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[14] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[15] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[16] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[17] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[18] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[19] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[20] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[21] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[22] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[23] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[24] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[25] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[26] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[27] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[28] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[29] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[30] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[31] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[32] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[33] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[34] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[35] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[36] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[37] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[38] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[39] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[40] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[41] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[42] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[43] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[44] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[45] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[46] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[47] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[48] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[49] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[50] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[51] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[52] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[53] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[54] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[55] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[56] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[57] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[58] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[59] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[60] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[61] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[62] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[63] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[64] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[65] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[66] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[67] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[68] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[69] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[70] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[71] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[72] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[73] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[74] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[75] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[76] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[77] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[78] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[79] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[80] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[81] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[82] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[83] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[84] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[85] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[86] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[87] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[88] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[89] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[90] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[91] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[92] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[93] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[94] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[95] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[96] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[97] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    SubroomsToRight[98] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;
                    // The final right entry ends at N+874, which leaves the cursor at N+875 for
                    // the location payload.
                    SubroomsToRight[99] = BitConverter.ToUInt32(payload.Payload, (int)iOffset);
                    iOffset += 4;

                    // The trailing nested payload describes the location. It is parsed on every
                    // call but applied only when isCopy is false, and nothing after it is read.
                    C1Packet.SPayload payload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref iOffset);
                    if (!isCopy)
                    {
                        // The caller's flags are forwarded, so the location follows the same copy
                        // and notification choice.
                        LocationID.SetPayloadData(payload2, isCopy, sendNotifications);
                    }

                    // Only a call that turned notifications off turns them back on, so a call with
                    // sendNotifications true never raises this aggregate "Divider" event here.
                    if (!sendNotifications)
                    {
                        // The flag is restored before the event is raised so that this one
                        // notification goes out.
                        _SendNotification = true;
                        OnPropertyChanged("Divider");
                    }
                }
                catch
                {
                    // Short buffers (argument exceptions from BitConverter), undersized subroom
                    // arrays and Decimal overflow all end up here, and the caller sees only false.
                    bReturn = false;
                }
            }
            else
            {
                // Payloads of any other type are refused without reading any bytes.
                bReturn = false;
            }

            return bReturn;
        }

        /// <summary>
        /// Forwards both arguments unchanged to SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this divider's full path from the given parent nodes plus one trailing node made
        /// from the current ID and type 1064, so ID must be set before this is called. For example,
        /// parents [A, B] give [A, B, this]. With addNode false nothing changes, and LocationID
        /// keeps whatever path it had.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                // The new node identifies this object by its ID and by the same type number that
                // SetPayloadData accepts.
                CIDNode node1 = new CIDNode();
                node1.ObjectID = ID;
                node1.Type = 1064;
                // The new array is one element longer than the input, and the caller's array is
                // copied element by element without being modified.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }

                // The divider's own node is always last, so the path runs from the outermost
                // parent down to this divider.
                newNodes[newNodes.Length - 1] = node1;

                // The version and path are set before serialising, because TotalSize is taken from
                // the length the serialiser reports for the new path.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;
                C1Packet.SPayload tmpPayload;
                // The location is serialised only to measure it; the payload itself is discarded.
                LocationID.GetPayloadData(out tmpPayload);
                // TotalSize takes the PayloadLength from the header of the freshly serialised
                // location.
                LocationID.TotalSize = tmpPayload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Returns this divider when the requested path equals its own, defers to
        /// GetLocalObjectFromChild when its own path is a strict prefix of the request, and returns
        /// null otherwise. For example, with its own path [A, B], a request for [A, B] gives this,
        /// [A, B, C] goes to the child lookup, and both [A, X, C] and [A] give null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object thisObj = null;
            CLocationID thisLocation = LocationID;

            // confirm this divider's location is a parent of the location
            if (thisLocation.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isMatch = true;
                // Nodes are compared position by position with CIDNode.Equals, and the first
                // mismatch ends the scan. The length check above keeps locationid.IDNode[i] in
                // range.
                for (UInt16 i = 0; i < thisLocation.IDNode.Length; i++)
                {
                    if (!thisLocation.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isMatch = false;
                        break;
                    }
                }

                // Any mismatch leaves isMatch false, and the method falls through to return null.
                if (isMatch)
                {
                    // Equal lengths mean the request names this divider itself; only a longer path
                    // has nodes left for a child to resolve.
                    if (locationid.IDNode.Length > thisLocation.IDNode.Length)
                    {
                        // get from child
                        thisObj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // The caller gets this instance itself, so changes made through the
                        // returned reference act on this divider.
                        thisObj = this;
                    }
                }
            }

            // Null means the path does not fall under this divider.
            return thisObj;
        }

        /// <summary>
        /// Uses the same prefix test as GetLocalObject but writes instead of reads. A deeper path
        /// is passed to SetLocalObjectToChild and its result is returned. An exact match copies
        /// values from obj through SetValues. Returns false when the path does not fall under this
        /// divider, or when an exact match receives something other than a CDivider.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool bReturn = false;
            CLocationID thisLocation = LocationID;

            // confirm this divider's location is a parent of the location
            if (thisLocation.IDNode.Length <= locationid.IDNode.Length)
            {
                // This is the same node-by-node prefix check as in GetLocalObject, so a path that
                // GetLocalObject resolves here is also accepted for writing.
                bool isMatch = true;
                for (UInt16 i = 0; i < thisLocation.IDNode.Length; i++)
                {
                    if (!thisLocation.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isMatch = false;
                        break;
                    }
                }

                if (isMatch)
                {
                    // As in GetLocalObject, a longer path means the target lies below this
                    // divider.
                    if (locationid.IDNode.Length > thisLocation.IDNode.Length)
                    {
                        // The child's result is returned as is, so a failed child write reports
                        // false here too.
                        bReturn = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // An exact match with any other object type, or with null, leaves the
                        // divider unchanged and returns false.
                        if (obj is CDivider)
                        {
                            // Copying is left to SetValues, and true is returned once it returns
                            // without throwing.
                            SetValues((CDivider)obj);
                            bReturn = true;
                        }
                    }
                }
            }

            return bReturn;
        }
    }
}
