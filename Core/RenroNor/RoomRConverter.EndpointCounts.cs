/*
 * Builds a fixed table that maps a pair of device type and function code to an endpoint count, as
 * one method of the partial RoomRConverter class that writes into the instance field
 * _DeviceEndpointCountMapping. The method takes no arguments and returns nothing. Its only effect
 * is what that field holds once it returns, so lookups on the same instance see these counts only
 * after it has run. Control is a straight run of Add calls with no branch or loop, so every
 * completed call leaves the same entries behind. System supplies Tuple, and the static using
 * brings the members of DmsProtocol_V1.Constants into scope.
 */
using System;
using static DmsProtocol_V1.Constants;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Fills _DeviceEndpointCountMapping with one entry per pair of device type and channel
        /// function code. Each value is the number of endpoints that type provides for that
        /// function. The table ends up with 799 entries: seventeen EDataType values, each with the
        /// same 47 function codes between 0x0001 and 0x0033. Codes 0x000B, 0x000C, 0x0016 and
        /// 0x002E get no entry for any type. EDataType values that have no block below get no
        /// entries at all. A lookup for any of these finds no key rather than a count. A count of 0
        /// is different: it is a real entry, so the key is present and the lookup returns 0. Code
        /// that treats a missing key as 0 cannot tell the two cases apart, while a key-presence
        /// test such as ContainsKey or TryGetValue can. A type gets counts only for the codes
        /// written in its block, so a new type needs all 47 lines or lookups for the left-out codes
        /// will find nothing.
        /// </summary>
        private void BuildDeviceEndpointMapping()
        {
            // Emptying the table first lets this method run more than once. A dictionary's Add
            // throws when the key is already present, so a second run without this step would fail
            // on the first entry below. Because the clear happens before any Add, an exception
            // part-way through leaves the table holding only the entries added before the failing
            // line.
            _DeviceEndpointCountMapping.Clear();
            // Keys are new Tuple instances. Tuple compares and hashes by its components, so a
            // lookup with a freshly built Tuple<EDataType, ushort> holding the same two values
            // finds the entry stored here. The ushort cast matters for this. A key whose second
            // component is an int is a Tuple of a different type, and it never equals these keys,
            // even when the number is the same. The thermostat block is unlike every other block.
            // Its counts stay between 0 and 4. It is the only block with nonzero counts for 0x0024
            // to 0x002C and for 0x0032 and 0x0033. It has 0 for 0x0009, 0x000A, 0x000D, 0x0010,
            // 0x0012 to 0x0015, 0x0017 and 0x001C to 0x0031, where the other types mostly have 4,
            // 8, 16, 36 or 96. As a check when editing, the thermostat counts add up to 29.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0001), 0);
            // 0x0002 is 1 for the thermostat and 0 for every other type.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0002), 1);
            // 0x0003 and 0x0004 are 0 for the thermostat. In each of the seventeen blocks these
            // two codes carry the same count as each other, either 0 or 1. The value 1 occurs in
            // exactly seven blocks, so a total of either code over every type comes to 7. The key
            // (E_DATA_TYPE_THERMOSTAT, 0x0003) is present, and its count is 0.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0003), 0);
            // Each code literal, such as 0x0004, is a constant int that fits in ushort, so the
            // compiler converts it implicitly for the Tuple constructor. A code above 0xFFFF would
            // not compile here. Every key therefore stays inside the ushort range, and lookups
            // have to build their keys in that same range.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0004), 0);
            // 0x0005 and 0x0006 are 0 here. Over all types, 0x0005 is 5 in seven blocks and 0 in
            // the other ten, which gives a total of 35. 0x0006 is 5 in six of those seven blocks
            // and 2 in HOUSE_HEAT_METER, which gives 6 × 5 + 2 = 32.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0005), 0);
            // For every type, the count at 0x0006 is never larger than the count at 0x0005. The
            // two are equal in sixteen blocks, this one included. HOUSE_HEAT_METER is the only
            // exception, with 2 against 5. Code that reads one of these two counts in place of the
            // other gets the same number everywhere except for that type.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0006), 0);
            // The thermostat is one of two types with 0 for 0x0007, and UNI_JUNCTION_BOX is the
            // other. Fourteen types have 8 and HOUSE_ROOM_STAT has 12. So 0x0007 takes three
            // different values across the table, 0, 8 and 12, and its total over all types is 14 ×
            // 8 + 12 = 124.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0007), 0);
            // 0x0008 is 0 here, as in every block that is not a gas meter. Only the four gas meter
            // types have 2, so a total of 0x0008 over all types is 8. For every other type the key
            // is present with a count of 0.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0008), 0);
            // 0x0009 and 0x000A are 0 only for the thermostat. All sixteen other types,
            // HOUSE_ROOM_STAT included, have 8 for both. Summed over the table, each of these two
            // codes comes to 16 × 8 = 128.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0009), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x000A), 0);
            // The list jumps from 0x000A to 0x000D here and in every other block. No type has an
            // entry for 0x000B or 0x000C, so a lookup for either always finds no key.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x000D), 0);
            // 0x000E and 0x000F are the only codes that have the same count, 2, in all seventeen
            // blocks. They are the only lookups whose result does not depend on the device type at
            // all. Summed over every type, each gives 17 × 2 = 34.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x000E), 2);
            // 0x000F matches 0x000E in every block. If only one of the two is changed in a single
            // block, that type becomes the only one where the two codes differ. So an edit meant
            // for both codes has to touch both entries.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x000F), 2);
            // 0x0010 is 0 for the thermostat and 4 for every other type. The same split, 0 here
            // and one shared value in all sixteen other blocks, also holds for 0x0012 and 0x0013
            // at 16 and for 0x0015 and 0x0017 at 4. HOUSE_ROOM_STAT follows the shared value for
            // all of these codes.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0010), 0);
            // 3 for 0x0011 here. The switch packs, junction box, room units and meters have 12,
            // and HOUSE_ROOM_STAT has 0.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0011), 3);
            // 0x0012 and 0x0013 are 0 here and 16 in all sixteen other blocks. Each of the two
            // codes therefore totals 16 × 16 = 256 over the table.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0012), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0013), 0);
            // 0x0014 is 0 here. In every block the count at 0x0014 equals the count at 0x0005. It
            // is 5 in the same seven meter blocks and 0 in the other ten, so the two keys always
            // return the same number for a given type.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0014), 0);
            // 0x0015 is 0 here and 4 in all sixteen other blocks. 0x0017 follows the same pattern
            // and comes next because 0x0016 is skipped. Each of the two codes totals 16 × 4 = 64
            // over all types.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0015), 0);
            // Code 0x0016 is skipped in every block. The list goes from 0x0015 straight to 0x0017,
            // so (type, 0x0016) never has an entry.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0017), 0);
            // 0x0018 is 0 here. Across the table no block holds any value for 0x0018 other than 0
            // or 12, and 12 appears in exactly two blocks. The code therefore totals 24 over all
            // types.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0018), 0);
            // Within each block, 0x0019 and 0x001A hold the same count, either 0 or 16. The value
            // 16 occurs in exactly six blocks, so each code totals 96 over the table. Keeping the
            // two codes equal is a pattern every block follows.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0019), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x001A), 0);
            // 0x001B takes only 0 or 1 anywhere in the table. It is 1 in exactly the seven blocks
            // that have 5 at 0x0014, so its total over all types is 7, and a nonzero 0x001B always
            // comes with a nonzero 0x0014 for the same type.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x001B), 0);
            // From 0x001C to 0x0023 the thermostat has 0 throughout. That run adds 204 to every
            // other block and nothing here. This explains most of the gap between the thermostat
            // total of 29 and the smallest total of any other block, which is 344 for
            // HOUSE_ROOM_STAT.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x001C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x001D), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x001E), 0);
            // For 0x001F the thermostat is the only type with 0, and the other sixteen each hold
            // 96. The code totals 16 × 96 = 1536 across the table, which is more than any other
            // code.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x001F), 0);
            // 0x0020 is 0 here and 36 in all sixteen other blocks, which gives a total of 576 over
            // the table. That is the second largest total for any code, after the 1536 of 0x001F.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0020), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0021), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0022), 0);
            // 0x0023 is the last code of the run in which the thermostat has only zeros and the
            // other types have nonzero counts. From 0x0024 through 0x002C the roles are reversed.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0023), 0);
            // From 0x0024 to 0x002C, and at 0x0032 and 0x0033, only the thermostat has nonzero
            // counts. Every other block adds 0 for these codes.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0024), 2);
            // The nine thermostat codes from 0x0024 to 0x002C add up to 2 + 1 + 3 + 2 + 4 + 2 + 2
            // + 1 + 1 = 18, which is most of the thermostat total of 29. Because every other type
            // has 0 here, (E_DATA_TYPE_UNI_SWITCH_PACK, 0x0026) gives 0, while
            // (E_DATA_TYPE_THERMOSTAT, 0x0026) gives 3.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0025), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0026), 3);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0027), 2);
            // 4 for 0x0028 is the largest count any thermostat entry holds.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0028), 4);
            // (E_DATA_TYPE_THERMOSTAT, 0x0029) gives 2. With any other device type, the same code
            // finds a present key with count 0, never a missing key, because every block adds
            // 0x0029.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0029), 2);
            // In every block, 0x002C is added before 0x002A and 0x002B. Dictionary lookups do not
            // depend on insertion order, so this order has no effect on any count. Reordering or
            // regrouping these lines is harmless as long as each code still appears exactly once
            // per type, because a repeated pair throws at its Add.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x002C), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x002A), 2);
            // With this entry, the thermostat has a nonzero count for each of the nine codes from
            // 0x0024 to 0x002C. No other block has a count above 0 in that range. A nonzero result
            // for any of these nine codes therefore belongs to E_DATA_TYPE_THERMOSTAT and to no
            // other of the seventeen types.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x002B), 1);
            // Over the whole table, each of 0x002D, 0x002F, 0x0030 and 0x0031 totals 16 × 16 =
            // 256. All of it comes from the non-thermostat blocks, since the thermostat adds 0 for
            // each of these codes.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x002D), 0);
            // Code 0x002E is skipped in every block. After 0x002D the list continues at 0x002F, so
            // (type, 0x002E) never has an entry.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x002F), 0);
            // The thermostat has 0 for 0x002D to 0x0031, where every other type has 16.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0030), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0031), 0);
            // 0x0032 and 0x0033 are the last two codes and the highest keys in the table. Their
            // totals over all types are 1 and 2, and both come from this block alone.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0032), 1);
            // This closes the thermostat block, with 47 entries whose counts sum to 29. Each later
            // block adds another 47, so after the n-th block the table holds 47 × n entries. That
            // number is a quick check when a block is added or removed.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_THERMOSTAT, 0x0033), 2);
            // This block has 12 for 0x0007. No other type gives that code 12: the switch packs,
            // room units and meters have 8, and the thermostat and junction box have 0. It also
            // has 0 for 0x0001, 0x000D and 0x0011, where the switch packs and junction box have
            // 12, 16 and 12. From 0x001C onward it matches the tail shared by every block except
            // the thermostat: 16, 16, 16, 96, 36, 8, 8, 8 for 0x001C to 0x0023; 0 for 0x0024 to
            // 0x002C; 16 for 0x002D, 0x002F, 0x0030 and 0x0031; and 0 for 0x0032 and 0x0033.
            // Unlike most house blocks, 0x0019 and 0x001A are 0.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0001), 0);
            // The counts in this block sum to 344. The part before 0x001C gives 76: 12 at 0x0007,
            // 8 and 8 at 0x0009 and 0x000A, 2 and 2 at 0x000E and 0x000F, 4 at 0x0010, 16 and 16
            // at 0x0012 and 0x0013, and 4 and 4 at 0x0015 and 0x0017. The shared tail gives 268.
            // This is the smallest total of any block except the thermostat.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0002), 0);
            // HOUSE_ROOM_STAT and the two room unit types are the only blocks with 0 for every
            // code from 0x0001 to 0x0006. The thermostat differs from them only by its 1 at
            // 0x0002. Every other block has 12 or 4 at 0x0001.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0003), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0004), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0005), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0006), 0);
            // 12 is used for 0x0007 by this type only.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0007), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0008), 0);
            // For 0x0009 and 0x000A this block agrees with all other non-thermostat blocks. It
            // differs from UNI_SWITCH_PACK only at 0x0001, 0x0007, 0x000D and 0x0011. The totals
            // confirm this: 380 − 12 + 4 − 16 − 12 = 344.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x000A), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x000D), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0010), 4);
            // The key (E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0011) is present with count 0. The
            // thermostat contributes 3 and the other fifteen types 12 each, so 0x0011 totals 3 +
            // 15 × 12 = 183 over the table.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0011), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0014), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0017), 4);
            // This block and UNI_ROOM_UNIT share 0 at 0x0001 and 0x000D. They differ at 0x0007 (12
            // here, 8 there), 0x0011 (0 against 12) and 0x0018 (0 against 12). The totals match
            // that: 364 + 4 − 12 − 12 = 344.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0018), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0019), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x001A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x001B), 0);
            // The shared tail begins here. From 0x001C to 0x0033, with 0x002E left out, every
            // non-thermostat block adds the same 23 entries, totalling 268. That is 48 for 0x001C
            // to 0x001E, 96 for 0x001F, 36 for 0x0020, 24 for 0x0021 to 0x0023, 0 through 0x002C
            // and 64 for the four codes at 16.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x001E), 16);
            // 96 for 0x001F is the largest count in the table, and every type except the
            // thermostat has it. Next comes 36 for 0x0020. For example,
            // (E_DATA_TYPE_HOUSE_ROOM_STAT, 0x001F) gives 96 and (E_DATA_TYPE_THERMOSTAT, 0x001F)
            // gives 0.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x002B), 0);
            // 0x002D, 0x002F, 0x0030 and 0x0031 add 4 × 16 = 64 to this block, as they do to every
            // block except the thermostat. Because 0x002E is skipped, there are four of these
            // codes, not five.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0032), 0);
            // This closes the HOUSE_ROOM_STAT block. The table now holds 94 entries, 47 for each
            // of the first two types, and the counts added so far sum to 29 + 344 = 373.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_STAT, 0x0033), 0);
            // This block equals UNI_SWITCH_PACK except at 0x0007, which is 0 here and 8 there.
            // Worked lookups: (E_DATA_TYPE_UNI_JUNCTION_BOX, 0x001F) gives 96.
            // (E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0007) gives 0 from a present key.
            // (E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0016) finds no key.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0001), 12);
            // The junction box block sums to 372. That is 8 less than the 380 of UNI_SWITCH_PACK,
            // exactly the difference at 0x0007. It is 112 − 8 = 104 before 0x001C plus the 268 of
            // the shared tail.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0002), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0003), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0004), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0005), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0006), 0);
            // 0 here, where the switch pack, room unit and meter blocks have 8 for 0x0007.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0007), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0008), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x000A), 8);
            // 16 for 0x000D here. Of the seventeen types, thirteen have 16, and the thermostat,
            // HOUSE_ROOM_STAT and both room units have 0. The code therefore totals 13 × 16 = 208
            // over the table.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x000D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0010), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0014), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0017), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0018), 0);
            // Like every block whose type name begins with E_DATA_TYPE_UNI_, the junction box has
            // 0 at 0x0019 and 0x001A. None of the eight UNI blocks has any other value for these
            // two codes.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0019), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x001A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x001B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x001E), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0032), 0);
            // This closes the junction box block. The table now holds 141 entries for three types,
            // and the counts added so far sum to 373 + 372 = 745.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_JUNCTION_BOX, 0x0033), 0);
            // Several other blocks are this one with a few codes changed. HOUSE_SWITCH_PACK adds
            // 16 at 0x0019 and 0x001A. UNI_ELECTRIC_METER adds 1 at 0x0003 and 0x0004.
            // UNI_ROOM_UNIT changes 0x0001, 0x000D and 0x0018. UNI_JUNCTION_BOX changes 0x0007.
            // Nonzero counts before the shared tail: 12 for 0x0001, 8 for 0x0007, 0x0009 and
            // 0x000A, 16 for 0x000D, 2 for 0x000E and 0x000F, 4 for 0x0010, 12 for 0x0011, 16 for
            // 0x0012 and 0x0013, and 4 for 0x0015 and 0x0017.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0001), 12);
            // Each block writes all 47 counts in full. No block reads or copies another block's
            // values. A change made to a count here does not carry over to the blocks described as
            // variations of this one, so the same entry has to be edited in each block meant to
            // keep it.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0002), 0);
            // This block sums to 380: 112 before 0x001C plus the shared tail of 268. Its part
            // before 0x001C is 12 + 8 + 8 + 8 + 16 + 2 + 2 + 4 + 12 + 16 + 16 + 4 + 4 = 112. The
            // other totals in this table are built from this number.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0003), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0004), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0005), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0006), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0007), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0008), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x000A), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x000D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0010), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0014), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0017), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0018), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0019), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x001A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x001B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x001E), 16);
            // 96 for 0x001F. The second component of this key is 0x001F, and a lookup made with an
            // int 0x001F in place of a ushort would not match it. Built correctly,
            // (E_DATA_TYPE_UNI_SWITCH_PACK, 0x001F) gives 96.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0032), 0);
            // This closes the UNI_SWITCH_PACK block. The table now holds 188 entries for four
            // types, and the counts added so far sum to 745 + 380 = 1125.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_SWITCH_PACK, 0x0033), 0);
            // This block equals UNI_SWITCH_PACK except for 0x0019 and 0x001A, which are 16 here
            // and 0 there. The same two-code difference separates HOUSE_ROOM_UNIT,
            // HOUSE_ELECTRIC_METER, HOUSE_ELECTRIC_MUL_RATE_METER and HOUSE_GAS_MUL_RATE_METER
            // from their UNI blocks. HOUSE_HEAT_METER has this difference and also one more.
            // HOUSE_ROOM_STAT and HOUSE_GAS_METER keep 0 for both codes.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0001), 12);
            // This block sums to 412, which is 380 + 16 + 16. The only additions to the
            // UNI_SWITCH_PACK counts are 16 at 0x0019 and 16 at 0x001A.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0002), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0003), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0004), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0005), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0006), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0007), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0008), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x000A), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x000D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0010), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0014), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0017), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0018), 0);
            // 0x0019 and 0x001A are 16 here, where UNI_SWITCH_PACK has 0 for both.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0019), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x001A), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x001B), 0);
            // From 0x001C on, this block is identical to UNI_SWITCH_PACK. The 32 extra counts it
            // holds all come from 0x0019 and 0x001A just above.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x001E), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0032), 0);
            // This closes the HOUSE_SWITCH_PACK block. The table now holds 235 entries for five
            // types, and the counts added so far sum to 1125 + 412 = 1537.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_SWITCH_PACK, 0x0033), 0);
            // This block equals UNI_SWITCH_PACK except at three codes. 0x0001 and 0x000D are 0
            // here, against 12 and 16 there. 0x0018 is 12 here and 0 there. Only the two room unit
            // types have a nonzero count for 0x0018.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0001), 0);
            // This block sums to 364, which is 380 − 12 − 16 + 12: UNI_SWITCH_PACK with 0x0001 and
            // 0x000D dropped to 0 and 0x0018 raised to 12. Before 0x001C it holds 96, and the
            // shared tail adds 268.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0002), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0003), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0004), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0005), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0006), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0007), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0008), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x000A), 8);
            // 0 for 0x000D, as for the thermostat and HOUSE_ROOM_STAT. The switch packs, junction
            // box and all meters have 16.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x000D), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0010), 4);
            // 12 for 0x0011, unlike the 0 of HOUSE_ROOM_STAT. The room unit types share 0 at
            // 0x0001 and 0x000D with HOUSE_ROOM_STAT but not 0x0011. So
            // (E_DATA_TYPE_UNI_ROOM_UNIT, 0x0011) gives 12, and (E_DATA_TYPE_HOUSE_ROOM_STAT,
            // 0x0011) gives 0.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0014), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0017), 4);
            // 12 for 0x0018 is given by the two room unit types only. Every other type has 0.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0018), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0019), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x001A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x001B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x001E), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0032), 0);
            // This closes the UNI_ROOM_UNIT block. The table now holds 282 entries for six types,
            // and the counts added so far sum to 1537 + 364 = 1901.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ROOM_UNIT, 0x0033), 0);
            // This block equals UNI_ROOM_UNIT except for 0x0019 and 0x001A, which are 16 here and
            // 0 there. It keeps 12 for 0x0018 and 0 for 0x0001 and 0x000D.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0001), 0);
            // This block sums to 396, which is 364 + 32. UNI_HEAT_METER also sums to 396 with
            // different counts. Equal block totals therefore do not show that two types have equal
            // entries.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0002), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0003), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0004), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0005), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0006), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0007), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0008), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x000A), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x000D), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0010), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0014), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0017), 4);
            // HOUSE_ROOM_UNIT is the only type with nonzero counts at all three of 0x0018, 0x0019
            // and 0x001A: 12, 16 and 16. Every other block has 0 at 0x0018, 0x0019 or both.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0018), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0019), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x001A), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x001B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x001E), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0032), 0);
            // This closes the HOUSE_ROOM_UNIT block. The table now holds 329 entries for seven
            // types, and the counts added so far sum to 1901 + 396 = 2297.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ROOM_UNIT, 0x0033), 0);
            // This block equals UNI_SWITCH_PACK except at 0x0003 and 0x0004, which are 1 here.
            // Every electric meter block and the gas meter blocks other than HOUSE_GAS_METER share
            // this 1 for 0x0003 and 0x0004. The heat meters and HOUSE_GAS_METER have 0.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0001), 12);
            // This block sums to 382, which is the 380 of UNI_SWITCH_PACK plus 1 at 0x0003 and 1
            // at 0x0004. Those two entries are its only difference from that block.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0002), 0);
            // 0x0003 and 0x0004 are 1 in this block. The switch pack, junction box, room and
            // thermostat blocks have 0 for both.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0003), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0004), 1);
            // In both plain electric meter blocks, 0x0006 is added before 0x0005. As with 0x002C,
            // insertion order has no effect on lookups. Only the single occurrence of each code
            // matters.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0006), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0005), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0007), 8);
            // 0x0008 is 0 here. UNI_GAS_METER differs from this block only by 4 instead of 12 at
            // 0x0001 and 2 instead of 0 at 0x0008, so its total is 382 − 8 + 2 = 376.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0008), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x000A), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x000D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0010), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0014), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0017), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0018), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0019), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x001A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x001B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x001E), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0032), 0);
            // This closes the UNI_ELECTRIC_METER block. The table now holds 376 entries for eight
            // types, and the counts added so far sum to 2297 + 382 = 2679.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_METER, 0x0033), 0);
            // This block equals UNI_ELECTRIC_METER except for 0x0019 and 0x001A, which are 16 here
            // and 0 there.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0001), 12);
            // This block sums to 414, which is 382 + 32. The 1 at 0x0003 and 0x0004 and the 16 at
            // 0x0019 and 0x001A are its only nonzero counts beyond the UNI_SWITCH_PACK pattern.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0002), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0003), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0004), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0006), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0005), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0007), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0008), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x000A), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x000D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0010), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0014), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0017), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0018), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0019), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x001A), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x001B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x001E), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0032), 0);
            // This closes the HOUSE_ELECTRIC_METER block. The table now holds 423 entries for nine
            // types, and the counts added so far sum to 2679 + 414 = 3093.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_METER, 0x0033), 0);
            // This block equals UNI_ELECTRIC_METER with four changes: 5 for 0x0005, 0x0006 and
            // 0x0014, and 1 for 0x001B. The same four changes appear in both heat meter blocks
            // (HOUSE_HEAT_METER has 2 at 0x0006), both gas multi-rate blocks and HOUSE_GAS_METER.
            // All other types have 0 at these codes.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0001), 12);
            // This block sums to 398, which is 382 + 5 + 5 + 5 + 1. It is UNI_ELECTRIC_METER with
            // the four multi-rate changes.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0002), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0003), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0004), 1);
            // 5 at 0x0005 opens the multi-rate set. Anywhere in this table, a count of 5 occurs
            // only at 0x0005, 0x0006 and 0x0014, and never at any other code.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0005), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0006), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0007), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0008), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x000A), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x000D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0010), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0013), 16);
            // 5 for 0x0014 goes together with 5 at 0x0005 and 0x0006 and 1 at 0x001B. In this
            // table, a type with one of these nonzero counts has all four.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0014), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0017), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0018), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0019), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x001A), 0);
            // 1 for 0x001B. It is nonzero only in the multi-rate, heat and HOUSE_GAS_METER blocks.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x001B), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x001E), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0032), 0);
            // This closes the UNI_ELECTRIC_MUL_RATE_METER block. The table now holds 470 entries
            // for ten types, and the counts added so far sum to 3093 + 398 = 3491.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_ELECTRIC_MUL_RATE_METER, 0x0033), 0);
            // This block equals UNI_ELECTRIC_MUL_RATE_METER except for 0x0019 and 0x001A, which
            // are 16 here and 0 there.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0001), 12);
            // This block sums to 430, which is 398 + 32. That is the largest total of any block in
            // the table.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0002), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0003), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0004), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0005), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0006), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0007), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0008), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x000A), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x000D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0010), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0014), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0017), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0018), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0019), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x001A), 16);
            // This block has both the 16 at 0x0019 and 0x001A and the multi-rate 1 at 0x001B, as
            // well as 1 at 0x0003 and 0x0004. That combination is why its total of 430 is above
            // every other block's.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x001B), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x001E), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0032), 0);
            // This closes the HOUSE_ELECTRIC_MUL_RATE_METER block. The table now holds 517 entries
            // for eleven types, and the counts added so far sum to 3491 + 430 = 3921.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_ELECTRIC_MUL_RATE_METER, 0x0033), 0);
            // This block equals UNI_ELECTRIC_MUL_RATE_METER except at 0x0003 and 0x0004, which are
            // 0 here and 1 there. It keeps 12 for 0x0001 and 0 for 0x0008, like the electric
            // blocks rather than the gas blocks.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0001), 12);
            // This block sums to 396, which is 398 − 1 − 1. It is UNI_ELECTRIC_MUL_RATE_METER with
            // 0x0003 and 0x0004 set to 0.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0002), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0003), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0004), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0005), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0006), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0007), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0008), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x000A), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x000D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0010), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0014), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0017), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0018), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0019), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x001A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x001B), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x001E), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0032), 0);
            // This closes the UNI_HEAT_METER block. The table now holds 564 entries for twelve
            // types, and the counts added so far sum to 3921 + 396 = 4317.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_HEAT_METER, 0x0033), 0);
            // This block matches UNI_HEAT_METER except in three places. 0x0019 and 0x001A are 16
            // here and 0 there. 0x0006 is 2 here where UNI_HEAT_METER has 5. This is the only type
            // whose counts for 0x0005 and 0x0006 differ (5 and 2). Every other type gives both
            // codes the same count, either 0 or 5.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0001), 12);
            // This block sums to 425, which is 396 + 16 + 16 − 3. The 3 is the drop from 5 to 2 at
            // 0x0006. It is the only total in the table that is odd apart from the thermostat's
            // 29.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0002), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0003), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0004), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0005), 5);
            // 2, not the 5 used for 0x0006 by every other type that has a nonzero 0x0005.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0006), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0007), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0008), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x000A), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x000D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0010), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0014), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0017), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0018), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0019), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x001A), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x001B), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x001E), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0032), 0);
            // This closes the HOUSE_HEAT_METER block. The table now holds 611 entries for thirteen
            // types, and the counts added so far sum to 4317 + 425 = 4742.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_HEAT_METER, 0x0033), 0);
            // This block equals UNI_ELECTRIC_METER except at 0x0001, which is 4 instead of 12, and
            // 0x0008, which is 2 instead of 0. All four gas blocks use 4 for 0x0001 and 2 for
            // 0x0008. No other type has a nonzero count for 0x0008.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0001), 4);
            // This block sums to 376, which is 382 − 8 + 2. 4 at 0x0001 and 2 at 0x0008 set the
            // four gas blocks apart from the electric ones, and in every other code it matches
            // UNI_ELECTRIC_METER.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0002), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0003), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0004), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0005), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0006), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0007), 8);
            // 2 for 0x0008 is found only in the gas blocks.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0008), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x000A), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x000D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0010), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0014), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0017), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0018), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0019), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x001A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x001B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x001E), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0032), 0);
            // This closes the UNI_GAS_METER block. The table now holds 658 entries for fourteen
            // types, and the counts added so far sum to 4742 + 376 = 5118.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_METER, 0x0033), 0);
            // This block equals UNI_GAS_METER plus the multi-rate changes: 5 for 0x0005, 0x0006
            // and 0x0014, and 1 for 0x001B. Gas-specific counts stay the same: 4 for 0x0001 and 2
            // for 0x0008.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0001), 4);
            // This block sums to 392, which is 376 + 5 + 5 + 5 + 1. The four multi-rate changes
            // are the same ones that take UNI_ELECTRIC_METER to UNI_ELECTRIC_MUL_RATE_METER.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0002), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0003), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0004), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0005), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0006), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0007), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0008), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x000A), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x000D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0010), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0014), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0017), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0018), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0019), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x001A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x001B), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x001E), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0032), 0);
            // This closes the UNI_GAS_MUL_RATE_METER block. The table now holds 705 entries for
            // fifteen types, and the counts added so far sum to 5118 + 392 = 5510.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_UNI_GAS_MUL_RATE_METER, 0x0033), 0);
            // This block equals UNI_GAS_MUL_RATE_METER except for 0x0019 and 0x001A, which are 16
            // here and 0 there.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0001), 4);
            // This block sums to 424, which is 392 + 32. In every other code it repeats
            // UNI_GAS_MUL_RATE_METER, including the gas values at 0x0001 and 0x0008.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0002), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0003), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0004), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0005), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0006), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0007), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0008), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x000A), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x000D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0010), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0014), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0017), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0018), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0019), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x001A), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x001B), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x001E), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0032), 0);
            // This closes the HOUSE_GAS_MUL_RATE_METER block. The table now holds 752 entries for
            // sixteen types, and the counts added so far sum to 5510 + 424 = 5934.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_MUL_RATE_METER, 0x0033), 0);
            // This block does not follow the uni-to-house pattern of the other meter pairs.
            // Compared with UNI_GAS_METER, it has 0 instead of 1 for 0x0003 and 0x0004. It has 5
            // instead of 0 for 0x0005, 0x0006 and 0x0014, and 1 instead of 0 for 0x001B. It
            // matches UNI_GAS_MUL_RATE_METER except at 0x0003 and 0x0004, which are 0 here and 1
            // there. Unlike HOUSE_GAS_MUL_RATE_METER and the other house meter blocks, it keeps 0
            // for 0x0019 and 0x001A. It shares 4 for 0x0001 and 2 for 0x0008 with the other gas
            // blocks.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0001), 4);
            // This block sums to 390, which is 392 − 1 − 1, counted from UNI_GAS_MUL_RATE_METER
            // with 0x0003 and 0x0004 at 0. It is the only block whose type name begins with
            // E_DATA_TYPE_HOUSE_ and whose total is below that of its UNI block with the same
            // remaining name.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0002), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0003), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0004), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0005), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0006), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0007), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0008), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0009), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x000A), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x000D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x000E), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x000F), 2);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0010), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0011), 12);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0012), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0013), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0014), 5);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0015), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0017), 4);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0018), 0);
            // 0x0019 and 0x001A stay at 0 for this type, while the house switch pack, room unit,
            // electric, heat and gas multi-rate blocks have 16 for both.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0019), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x001A), 0);
            // 1 for 0x001B here, together with 5 at 0x0005, 0x0006 and 0x0014. This is the seventh
            // and last block with the multi-rate set, which is why 0x001B totals 7 over the table.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x001B), 1);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x001C), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x001D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x001E), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x001F), 96);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0020), 36);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0021), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0022), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0023), 8);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0024), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0025), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0026), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0027), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0028), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0029), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x002C), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x002A), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x002B), 0);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x002D), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x002F), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0030), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0031), 16);
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0032), 0);
            // This is the last Add. The table ends with 799 entries for seventeen types, and their
            // counts sum to 5934 + 390 = 6324. Since the method clears the table before adding,
            // calling it again rebuilds exactly these 799 entries rather than adding to them.
            _DeviceEndpointCountMapping.Add(new Tuple<EDataType, ushort>(EDataType.E_DATA_TYPE_HOUSE_GAS_METER, 0x0033), 0);
        }
    }
}
