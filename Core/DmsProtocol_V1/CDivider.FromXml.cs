/*
 * Loads a divider's settings from an XML element into the current object and offers range checks
 * for its fields. FromXml reads each attribute by its local name and converts the text to a
 * string, unsigned integer, boolean or decimal; it skips Name and ID when loading a copy. Numbered
 * SubroomsToLeft_N and SubroomsToRight_N attributes fill positions 0 to 99 of two indexed
 * collections. Child elements named LocationID or LocationID_LocationID go to the LocationID
 * object's own FromXml. Anything unmatched is kept in _UnknownAttributes or _UnknownNodes, which
 * ClearExtraNodes later empties down through LocationID. The _SendNotification flag, shared with
 * SetSendNotification, can be switched off for the load and is then followed by one combined
 * change event.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Globalization;

using BigInteger = System.Numerics.BigInteger;

namespace DmsProtocol_V1
{
    public partial class CDivider : IRRoomRObj, INotifyPropertyChanged
    {
        // from XML
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            // Only a failed LocationID load can turn this false. A malformed attribute value does
            // not set it; the Convert call throws instead, and the exception leaves FromXml with
            // every earlier attribute already applied.
            bool retVal = true;

            // Both lists are emptied first, so after the call they hold only what this element did
            // not match. Calling FromXml twice on the same object therefore does not pile up
            // entries from both elements.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // Notifications are suppressed only when the caller passes false. With true, the flag
            // is left as it is, so a value set earlier through SetSendNotification still governs
            // the property events raised during the load.
            if (sendNotifications == false)
            {
                _SendNotification = false;
            }

            // An attribute that is absent leaves its property unchanged, because nothing resets
            // the fields. Loading into an existing object therefore merges values rather than
            // replacing them all. XML allows each attribute name only once per element, so each
            // case below runs at most once per call.
            foreach (XAttribute attr in rootNode.Attributes())
            {
                // Matching uses the local name, so a namespace on the attribute is ignored. The
                // string switch is case-sensitive: "left" does not match "Left" and ends up in
                // _UnknownAttributes.
                switch (attr.Name.LocalName)
                {
                    case "Name":
                        // When loading a copy, the object keeps its own Name and ID and takes
                        // every other setting from the element.
                        if (isCopy == true)
                        {
                            // Inside a switch that sits in a foreach, continue moves on to the
                            // next attribute, which here has the same effect as break.
                            continue;
                        }
                        Name = Convert.ToString(attr.Value);
                        break;
                    case "ID":
                        if (isCopy == true)
                        {
                            continue;
                        }
                        // Convert.ToUInt32 parses with the current culture. It throws
                        // FormatException for text such as "abc" and OverflowException for "-1" or
                        // "4294967296", so only 0 through 4294967295 get through.
                        ID = Convert.ToUInt32(attr.Value);
                        break;
                    case "FixedState":
                        // Convert.ToBoolean accepts "true" or "false" in any letter case, with
                        // surrounding spaces trimmed. Other text, such as "1" or "yes", throws
                        // FormatException.
                        FixedState = Convert.ToBoolean(attr.Value);
                        break;
                    case "DefaultClosed":
                        DefaultClosed = Convert.ToBoolean(attr.Value);
                        break;
                    case "Left":
                        // Parsing with en-US makes "." the decimal separator on every machine. For
                        // example, "1234.5" becomes 1234.5, whereas under a culture that uses "."
                        // to group thousands the same text would read as 12345.
                        Left = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    case "Right":
                        // Right, Top and Bottom below use the same fixed culture, so all four
                        // edges read the same text the same way whatever the host's regional
                        // settings.
                        Right = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    case "Top":
                        Top = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    case "Bottom":
                        Bottom = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    case "GPIOPinID":
                        // GPIOPinID follows the same unsigned parsing rules as ID, but it is not
                        // skipped for copies. A copied divider therefore takes over the source's
                        // pin number.
                        GPIOPinID = Convert.ToUInt32(attr.Value);
                        break;
                    case "DividerOpenOnHigh":
                        // Like FixedState and DefaultClosed, this needs literal true/false text. A
                        // value of "0" or "1" throws instead of being read as a flag.
                        DividerOpenOnHigh = Convert.ToBoolean(attr.Value);
                        break;
                    case "SubroomsToLeft_0":
                        // Each SubroomsToLeft_N attribute writes position N of the collection; for
                        // example, "SubroomsToLeft_7" with value "12" stores 12 at index 7. The
                        // collection must accept indexes 0 through 99 for these cases to succeed.
                        SubroomsToLeft[0] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_1":
                        SubroomsToLeft[1] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_2":
                        SubroomsToLeft[2] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_3":
                        SubroomsToLeft[3] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_4":
                        SubroomsToLeft[4] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_5":
                        SubroomsToLeft[5] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_6":
                        SubroomsToLeft[6] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_7":
                        SubroomsToLeft[7] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_8":
                        SubroomsToLeft[8] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_9":
                        SubroomsToLeft[9] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_10":
                        // Suffixes are matched as whole strings, so "SubroomsToLeft_010" is not
                        // the same as "SubroomsToLeft_10" and falls through to _UnknownAttributes.
                        SubroomsToLeft[10] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_11":
                        SubroomsToLeft[11] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_12":
                        SubroomsToLeft[12] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_13":
                        SubroomsToLeft[13] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_14":
                        SubroomsToLeft[14] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_15":
                        SubroomsToLeft[15] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_16":
                        SubroomsToLeft[16] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_17":
                        SubroomsToLeft[17] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_18":
                        SubroomsToLeft[18] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_19":
                        SubroomsToLeft[19] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_20":
                        SubroomsToLeft[20] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_21":
                        SubroomsToLeft[21] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_22":
                        SubroomsToLeft[22] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_23":
                        SubroomsToLeft[23] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_24":
                        SubroomsToLeft[24] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_25":
                        SubroomsToLeft[25] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_26":
                        SubroomsToLeft[26] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_27":
                        SubroomsToLeft[27] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_28":
                        SubroomsToLeft[28] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_29":
                        SubroomsToLeft[29] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_30":
                        SubroomsToLeft[30] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_31":
                        SubroomsToLeft[31] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_32":
                        SubroomsToLeft[32] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_33":
                        SubroomsToLeft[33] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_34":
                        SubroomsToLeft[34] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_35":
                        SubroomsToLeft[35] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_36":
                        SubroomsToLeft[36] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_37":
                        SubroomsToLeft[37] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_38":
                        SubroomsToLeft[38] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_39":
                        SubroomsToLeft[39] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_40":
                        SubroomsToLeft[40] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_41":
                        SubroomsToLeft[41] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_42":
                        SubroomsToLeft[42] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_43":
                        SubroomsToLeft[43] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_44":
                        SubroomsToLeft[44] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_45":
                        SubroomsToLeft[45] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_46":
                        SubroomsToLeft[46] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_47":
                        SubroomsToLeft[47] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_48":
                        SubroomsToLeft[48] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_49":
                        SubroomsToLeft[49] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_50":
                        SubroomsToLeft[50] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_51":
                        SubroomsToLeft[51] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_52":
                        SubroomsToLeft[52] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_53":
                        SubroomsToLeft[53] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_54":
                        SubroomsToLeft[54] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_55":
                        SubroomsToLeft[55] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_56":
                        SubroomsToLeft[56] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_57":
                        SubroomsToLeft[57] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_58":
                        SubroomsToLeft[58] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_59":
                        SubroomsToLeft[59] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_60":
                        SubroomsToLeft[60] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_61":
                        SubroomsToLeft[61] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_62":
                        SubroomsToLeft[62] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_63":
                        SubroomsToLeft[63] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_64":
                        SubroomsToLeft[64] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_65":
                        SubroomsToLeft[65] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_66":
                        SubroomsToLeft[66] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_67":
                        SubroomsToLeft[67] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_68":
                        SubroomsToLeft[68] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_69":
                        SubroomsToLeft[69] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_70":
                        SubroomsToLeft[70] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_71":
                        SubroomsToLeft[71] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_72":
                        SubroomsToLeft[72] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_73":
                        SubroomsToLeft[73] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_74":
                        SubroomsToLeft[74] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_75":
                        SubroomsToLeft[75] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_76":
                        SubroomsToLeft[76] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_77":
                        SubroomsToLeft[77] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_78":
                        SubroomsToLeft[78] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_79":
                        SubroomsToLeft[79] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_80":
                        SubroomsToLeft[80] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_81":
                        SubroomsToLeft[81] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_82":
                        SubroomsToLeft[82] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_83":
                        SubroomsToLeft[83] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_84":
                        SubroomsToLeft[84] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_85":
                        SubroomsToLeft[85] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_86":
                        SubroomsToLeft[86] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_87":
                        SubroomsToLeft[87] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_88":
                        SubroomsToLeft[88] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_89":
                        SubroomsToLeft[89] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_90":
                        SubroomsToLeft[90] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_91":
                        SubroomsToLeft[91] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_92":
                        SubroomsToLeft[92] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_93":
                        SubroomsToLeft[93] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_94":
                        SubroomsToLeft[94] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_95":
                        SubroomsToLeft[95] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_96":
                        SubroomsToLeft[96] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_97":
                        SubroomsToLeft[97] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_98":
                        SubroomsToLeft[98] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToLeft_99":
                        // 99 is the highest suffix recognised. An attribute such as
                        // "SubroomsToLeft_100" matches no case and is stored as unknown instead of
                        // being written.
                        SubroomsToLeft[99] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_0":
                        // The right-hand collection mirrors the left one: the same 0 to 99 index
                        // range, the same unsigned parsing and the same fallback for other
                        // suffixes.
                        SubroomsToRight[0] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_1":
                        SubroomsToRight[1] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_2":
                        SubroomsToRight[2] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_3":
                        SubroomsToRight[3] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_4":
                        SubroomsToRight[4] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_5":
                        SubroomsToRight[5] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_6":
                        SubroomsToRight[6] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_7":
                        SubroomsToRight[7] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_8":
                        SubroomsToRight[8] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_9":
                        SubroomsToRight[9] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_10":
                        SubroomsToRight[10] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_11":
                        SubroomsToRight[11] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_12":
                        SubroomsToRight[12] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_13":
                        SubroomsToRight[13] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_14":
                        SubroomsToRight[14] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_15":
                        SubroomsToRight[15] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_16":
                        SubroomsToRight[16] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_17":
                        SubroomsToRight[17] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_18":
                        SubroomsToRight[18] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_19":
                        SubroomsToRight[19] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_20":
                        SubroomsToRight[20] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_21":
                        SubroomsToRight[21] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_22":
                        SubroomsToRight[22] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_23":
                        SubroomsToRight[23] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_24":
                        SubroomsToRight[24] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_25":
                        SubroomsToRight[25] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_26":
                        SubroomsToRight[26] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_27":
                        SubroomsToRight[27] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_28":
                        SubroomsToRight[28] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_29":
                        SubroomsToRight[29] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_30":
                        SubroomsToRight[30] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_31":
                        SubroomsToRight[31] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_32":
                        SubroomsToRight[32] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_33":
                        SubroomsToRight[33] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_34":
                        SubroomsToRight[34] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_35":
                        SubroomsToRight[35] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_36":
                        SubroomsToRight[36] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_37":
                        SubroomsToRight[37] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_38":
                        SubroomsToRight[38] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_39":
                        SubroomsToRight[39] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_40":
                        SubroomsToRight[40] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_41":
                        SubroomsToRight[41] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_42":
                        SubroomsToRight[42] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_43":
                        SubroomsToRight[43] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_44":
                        SubroomsToRight[44] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_45":
                        SubroomsToRight[45] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_46":
                        SubroomsToRight[46] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_47":
                        SubroomsToRight[47] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_48":
                        SubroomsToRight[48] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_49":
                        SubroomsToRight[49] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_50":
                        SubroomsToRight[50] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_51":
                        SubroomsToRight[51] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_52":
                        SubroomsToRight[52] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_53":
                        SubroomsToRight[53] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_54":
                        SubroomsToRight[54] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_55":
                        SubroomsToRight[55] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_56":
                        SubroomsToRight[56] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_57":
                        SubroomsToRight[57] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_58":
                        SubroomsToRight[58] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_59":
                        SubroomsToRight[59] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_60":
                        SubroomsToRight[60] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_61":
                        SubroomsToRight[61] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_62":
                        SubroomsToRight[62] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_63":
                        SubroomsToRight[63] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_64":
                        SubroomsToRight[64] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_65":
                        SubroomsToRight[65] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_66":
                        SubroomsToRight[66] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_67":
                        SubroomsToRight[67] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_68":
                        SubroomsToRight[68] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_69":
                        SubroomsToRight[69] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_70":
                        SubroomsToRight[70] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_71":
                        SubroomsToRight[71] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_72":
                        SubroomsToRight[72] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_73":
                        SubroomsToRight[73] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_74":
                        SubroomsToRight[74] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_75":
                        SubroomsToRight[75] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_76":
                        SubroomsToRight[76] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_77":
                        SubroomsToRight[77] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_78":
                        SubroomsToRight[78] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_79":
                        SubroomsToRight[79] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_80":
                        SubroomsToRight[80] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_81":
                        SubroomsToRight[81] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_82":
                        SubroomsToRight[82] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_83":
                        SubroomsToRight[83] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_84":
                        SubroomsToRight[84] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_85":
                        SubroomsToRight[85] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_86":
                        SubroomsToRight[86] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_87":
                        SubroomsToRight[87] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_88":
                        SubroomsToRight[88] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_89":
                        SubroomsToRight[89] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_90":
                        SubroomsToRight[90] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_91":
                        SubroomsToRight[91] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_92":
                        SubroomsToRight[92] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_93":
                        SubroomsToRight[93] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_94":
                        SubroomsToRight[94] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_95":
                        SubroomsToRight[95] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_96":
                        SubroomsToRight[96] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_97":
                        SubroomsToRight[97] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_98":
                        SubroomsToRight[98] = Convert.ToUInt32(attr.Value);
                        break;
                    case "SubroomsToRight_99":
                        // Last right-hand position recognised. Positions with no attribute in the
                        // element keep whatever value they held before the call.
                        SubroomsToRight[99] = Convert.ToUInt32(attr.Value);
                        break;
                    // XmlArrayIndex is recognised and parsed, but the result is not stored. A
                    // non-numeric value still throws here, and a valid one is kept out of
                    // _UnknownAttributes.
                    case "XmlArrayIndex":
                        Convert.ToUInt32(attr.Value);
                        break;
                    default:
                        // Unmatched attributes are kept as XAttribute objects rather than dropped,
                        // so other code can reach them until ClearExtraNodes or the next FromXml
                        // empties the list.
                        _UnknownAttributes.Add(attr);
                        break;
                }
            }

            // The foreach casts each child node to XElement, so the element must contain only
            // child elements. A text or comment child makes the cast throw InvalidCastException.
            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    // Both element names load into the same LocationID object. If the element
                    // holds more than one, each loads in turn and the last one leaves its values
                    // in place.
                    case "LocationID":
                    case "LocationID_LocationID":
                        // Only the node is passed on, so this call's isCopy and sendNotifications
                        // values are not handed down; the child loads with its own defaults.
                        retVal = LocationID.FromXml(node);
                        if (retVal == false)
                        {
                            // Loading stops at the first child that fails and returns false. Later
                            // children are not examined, while attributes and earlier children
                            // already applied keep their new values.
                            return retVal;
                        }
                        break;
                    default:
                        // Unrecognised child elements are kept whole alongside the unknown
                        // attributes and are emptied the same way.
                        _UnknownNodes.Add(node);
                        break;
                }
            }

            if (sendNotifications == false)
            {
                // The flag is set to true here, not back to whatever it held before the call.
                _SendNotification = true;
                // One "Divider" change event stands in for the per-property events that were held
                // back during the load, so listeners refresh once after all fields are set.
                OnPropertyChanged("Divider");
            }

            // Returns true when there is no LocationID child or every such child loaded. Otherwise
            // it is the early return above that reports false.
            return retVal;
        }

        // Clear Extra Nodes
        public virtual void ClearExtraNodes()
        {
            // Both unknown lists are emptied, so anything FromXml could not match is discarded
            // here.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            // The call recurses into the location child so its unmatched content is dropped as
            // well, not only this object's.
            LocationID.ClearExtraNodes();
            return;
        }

        // Set Send Notification
        public virtual void SetSendNotification(bool send = true)
        {
            // The flag set here stays until the next call, or until FromXml with sendNotifications
            // false switches it off and then sets it true.
            _SendNotification = send;
            // Unlike FromXml, which toggles only this object's flag, this method also passes the
            // setting to the location child so both raise or hold back events together.
            _LocationID.SetSendNotification(send);
            return;
        }

        /* <summary>
         * verify the validity of the name
         * valid between 0 and 256
         * </summary>
         * <param name="name"></param>
         */
        protected bool IsValidName(string name)
        {
            // Starts as valid and is cleared only by the test below.
            bool retValue = true;

            // A null name is rejected. Otherwise the deciding test is the upper bound: a
            // 256-character name passes and a 257-character name fails.
            if (name == null || ((name.Length < 0) || (name.Length > 256)))
            {
                retValue = false;
            }

            return retValue;
        }

        /* <summary>
         * verify the validity of the id
         * valid between 0 and 4294967295
         * </summary>
         * <param name="id"></param>
         */
        protected bool IsValidID(uint id)
        {
            // Takes the same unsigned type that FromXml produces with Convert.ToUInt32, so a
            // parsed ID can be passed in directly.
            bool retValue = true;

            if ((id < 0) || (id > UInt32.MaxValue))
            {
                retValue = false;
            }
            else if ((id % 1 != 0) && (id != UInt32.MaxValue))
            {
                retValue = false;
            }

            return retValue;
        }

        /* <summary>
         * verify the validity of the fixedstate
         * </summary>
         * <param name="fixedstate"></param>
         */
        protected bool IsValidFixedState(bool fixedstate)
        {
            // A boolean has no out-of-range value, so this check accepts both true and false.
            bool retValue = true;

            return retValue;
        }

        /* <summary>
         * verify the validity of the defaultclosed
         * </summary>
         * <param name="defaultclosed"></param>
         */
        protected bool IsValidDefaultClosed(bool defaultclosed)
        {
            // Like the FixedState check, both values of the flag are accepted.
            bool retValue = true;

            return retValue;
        }

        /* <summary>
         * verify the validity of the left
         * valid between 0 and 50000
         * </summary>
         * <param name="left"></param>
         */
        protected bool IsValidLeft(decimal left)
        {
            bool retValue = true;

            // Bounds are inclusive: 0 and 50000 pass because the tests are strict, while -0.001
            // and 50000.001 fail. FromXml does not call this check itself.
            if ((left < (decimal)0.000) || (left > (decimal)50000.000))
            {
                retValue = false;
            }
            else if (((int)left % 1 != 0) && ((int)left != (decimal)50000.000))
            {
                retValue = false;
            }

            return retValue;
        }

        /* <summary>
         * verify the validity of the right
         * valid between 0 and 50000
         * </summary>
         * <param name="right"></param>
         */
        protected bool IsValidRight(decimal right)
        {
            bool retValue = true;

            // Same inclusive 0 to 50000 range as Left; for example, 49999.5 passes the range test
            // and 50001 fails it.
            if ((right < (decimal)0.000) || (right > (decimal)50000.000))
            {
                retValue = false;
            }
            else if (((int)right % 1 != 0) && ((int)right != (decimal)50000.000))
            {
                retValue = false;
            }

            return retValue;
        }

        /* <summary>
         * verify the validity of the top
         * valid between 0 and 50000
         * </summary>
         * <param name="top"></param>
         */
        protected bool IsValidTop(decimal top)
        {
            bool retValue = true;

            // Top uses the same range as the horizontal edges, so all four coordinates share one
            // limit.
            if ((top < (decimal)0.000) || (top > (decimal)50000.000))
            {
                retValue = false;
            }
            else if (((int)top % 1 != 0) && ((int)top != (decimal)50000.000))
            {
                retValue = false;
            }

            return retValue;
        }

        /* <summary>
         * verify the validity of the bottom
         * valid between 0 and 50000
         * </summary>
         * <param name="bottom"></param>
         */
        protected bool IsValidBottom(decimal bottom)
        {
            bool retValue = true;

            // Identical bounds to Top. Nothing here compares Bottom with Top, or Left with Right;
            // each edge is checked on its own.
            if ((bottom < (decimal)0.000) || (bottom > (decimal)50000.000))
            {
                retValue = false;
            }
            else if (((int)bottom % 1 != 0) && ((int)bottom != (decimal)50000.000))
            {
                retValue = false;
            }

            return retValue;
        }

        /* <summary>
         * verify the validity of the gpiopinid
         * valid between 0 and 4294967295
         * </summary>
         * <param name="gpiopinid"></param>
         */
        protected bool IsValidGPIOPinID(uint gpiopinid)
        {
            // Uses the full unsigned range, the same as the ID check.
            bool retValue = true;

            if ((gpiopinid < 0) || (gpiopinid > UInt32.MaxValue))
            {
                retValue = false;
            }
            else if ((gpiopinid % 1 != 0) && (gpiopinid != UInt32.MaxValue))
            {
                retValue = false;
            }

            return retValue;
        }

        /* <summary>
         * verify the validity of the divideropenonhigh
         * </summary>
         * <param name="divideropenonhigh"></param>
         */
        protected bool IsValidDividerOpenOnHigh(bool divideropenonhigh)
        {
            // Both states of the flag are accepted.
            bool retValue = true;

            return retValue;
        }

        /* <summary>
         * verify the validity of the subroomstoleft
         * valid between 0 and 4000000000
         * </summary>
         * <param name="subroomstoleft"></param>
         */
        protected bool IsValidSubroomsToLeft(uint subroomstoleft)
        {
            bool retValue = true;

            // The upper bound of 4000000000 is below the largest uint. A value such as 4000000001
            // parses in FromXml without error but fails this check; 4000000000 itself passes.
            if ((subroomstoleft < 0) || (subroomstoleft > 4000000000))
            {
                retValue = false;
            }
            else if ((subroomstoleft % 1 != 0) && (subroomstoleft != 4000000000))
            {
                retValue = false;
            }

            // One entry is checked per call. To check a whole collection, the caller runs this on
            // each position from 0 to 99.
            return retValue;
        }
    }
}
