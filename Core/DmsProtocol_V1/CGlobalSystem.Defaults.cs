/*
 * Resets a CGlobalSystem instance to a fixed starting state through one virtual method. It clears
 * the numeric ID and the six location strings. It then resets the SNMP child and gives it ID 1.
 * Next it walks command slots 0 through 254 in index order, creating a CCommand only where a slot
 * is null, resetting each one and stamping it with an ID equal to its index. LocationID is reset
 * last, and each child is reset before its ID is written so the reset cannot overwrite the ID
 * assigned here.
 */
using System.ComponentModel;

namespace DmsProtocol_V1
{
#pragma warning disable CS8618
    public partial class CGlobalSystem : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Because the method is virtual, a derived class can replace this reset. An override that
        /// does not call base.SetDefaultValues leaves the ID, strings, SNMP, command slots and
        /// LocationID untouched. The method takes no input and returns nothing; its whole effect
        /// lands on this object and the child objects it reaches. A second call gives the same IDs
        /// as the first, because existing slots are reused and every ID is written again with the
        /// same value.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The hex literal 0x00000000 is simply zero. It is spelled with eight hex digits, the
            // same width used for every command ID further down, so all of these ID assignments
            // read alike.
            ID = 0x00000000;

            // The six location strings are set to the empty string rather than null, one after
            // another. None of them depends on another, so their order carries no meaning.
            CountryString = "";
            StateString = "";
            CityString = "";
            CompanyString = "";
            BuildingString = "";
            // RegionString is the last text field touched. Every step after it works on child
            // objects rather than on values of this object.
            RegionString = "";

            // SNMP is used without a null check, so it must already refer to an object when this
            // method runs. If it were null, this call would throw NullReferenceException. The ID
            // and the strings would already be reset, but no command slot and not LocationID.
            SNMP.SetDefaultValues();
            // This assignment must follow the reset on the line before it, so whatever ID SNMP's
            // own SetDefaultValues writes is then replaced by 1. Swapping the two lines would let
            // the reset win. SNMP ends with ID 1 while this object's own ID is 0.
            SNMP.ID = 1;


            // Slot 0 starts the command table. A new CCommand is created only when the slot is
            // null. An object already in the slot is kept and reset in place, so any other code
            // holding a reference to it keeps the same instance, now carrying reset values. The
            // _CommandList collection must already exist and hold at least 255 entries, since
            // indexes up to 254 are read. A smaller one makes the indexer throw part way through
            // the table.
            if (_CommandList[0] == null) { _CommandList[0] = new CCommand(); }
            // The null check and the reset use the _CommandList field, while the ID is written
            // through CommandList. The reset comes first so that the ID set after it is the one
            // that stays. For slot 0 that ID is 0x00000000, the same value as this object's own
            // ID.
            _CommandList[0].SetDefaultValues(); CommandList[0].ID = 0x00000000;

            // Slot 1 gets ID 0x00000001. Each slot's ID is its index spelled in hex, so index n
            // always yields ID n.
            if (_CommandList[1] == null) { _CommandList[1] = new CCommand(); }
            _CommandList[1].SetDefaultValues(); CommandList[1].ID = 0x00000001;

            // Index 2 becomes 0x00000002. The blocks run in ascending order, so a reset that
            // throws here leaves slots 0 and 1 already reset and numbered. Slots 2 through 254
            // keep whatever state they had before the call.
            if (_CommandList[2] == null) { _CommandList[2] = new CCommand(); }
            _CommandList[2].SetDefaultValues(); CommandList[2].ID = 0x00000002;

            // Slot 3 gets 0x00000003. Nothing checks what ID an existing slot held before; the old
            // value is overwritten, so IDs given to these objects before a reset do not survive
            // it.
            if (_CommandList[3] == null) { _CommandList[3] = new CCommand(); }
            _CommandList[3].SetDefaultValues(); CommandList[3].ID = 0x00000003;

            if (_CommandList[4] == null) { _CommandList[4] = new CCommand(); }
            _CommandList[4].SetDefaultValues(); CommandList[4].ID = 0x00000004;

            // Slot 5 gets 0x00000005. Up to index 9, decimal and hex spellings of the ID look the
            // same, since both use a single digit from 0 to 9.
            if (_CommandList[5] == null) { _CommandList[5] = new CCommand(); }
            _CommandList[5].SetDefaultValues(); CommandList[5].ID = 0x00000005;

            // Index 6 gets 0x00000006. The null test only guards the creation. The reset and the
            // ID assignment that follow run whether or not a new object was just made.
            if (_CommandList[6] == null) { _CommandList[6] = new CCommand(); }
            _CommandList[6].SetDefaultValues(); CommandList[6].ID = 0x00000006;

            if (_CommandList[7] == null) { _CommandList[7] = new CCommand(); }
            _CommandList[7].SetDefaultValues(); CommandList[7].ID = 0x00000007;

            if (_CommandList[8] == null) { _CommandList[8] = new CCommand(); }
            _CommandList[8].SetDefaultValues(); CommandList[8].ID = 0x00000008;

            if (_CommandList[9] == null) { _CommandList[9] = new CCommand(); }
            _CommandList[9].SetDefaultValues(); CommandList[9].ID = 0x00000009;

            // Index 10 is the first slot where hex and decimal spellings differ: it is written
            // 0x0000000A because the hex digit A stands for ten. Index 11 gets 0x0B, 12 gets 0x0C,
            // and so on.
            if (_CommandList[10] == null) { _CommandList[10] = new CCommand(); }
            _CommandList[10].SetDefaultValues(); CommandList[10].ID = 0x0000000A;

            if (_CommandList[11] == null) { _CommandList[11] = new CCommand(); }
            _CommandList[11].SetDefaultValues(); CommandList[11].ID = 0x0000000B;

            if (_CommandList[12] == null) { _CommandList[12] = new CCommand(); }
            _CommandList[12].SetDefaultValues(); CommandList[12].ID = 0x0000000C;

            if (_CommandList[13] == null) { _CommandList[13] = new CCommand(); }
            _CommandList[13].SetDefaultValues(); CommandList[13].ID = 0x0000000D;

            if (_CommandList[14] == null) { _CommandList[14] = new CCommand(); }
            _CommandList[14].SetDefaultValues(); CommandList[14].ID = 0x0000000E;

            // Index 15 takes 0x0000000F, the largest value that fits in the last hex digit alone.
            if (_CommandList[15] == null) { _CommandList[15] = new CCommand(); }
            _CommandList[15].SetDefaultValues(); CommandList[15].ID = 0x0000000F;

            // Index 16 rolls over to 0x00000010, that is one sixteen plus zero units. From here
            // the ID for index n has n / 16 as its upper digit and n % 16 as its lower one; for
            // 16, that is 16 / 16 = 1 and 16 % 16 = 0.
            if (_CommandList[16] == null) { _CommandList[16] = new CCommand(); }
            _CommandList[16].SetDefaultValues(); CommandList[16].ID = 0x00000010;

            if (_CommandList[17] == null) { _CommandList[17] = new CCommand(); }
            _CommandList[17].SetDefaultValues(); CommandList[17].ID = 0x00000011;

            if (_CommandList[18] == null) { _CommandList[18] = new CCommand(); }
            _CommandList[18].SetDefaultValues(); CommandList[18].ID = 0x00000012;

            if (_CommandList[19] == null) { _CommandList[19] = new CCommand(); }
            _CommandList[19].SetDefaultValues(); CommandList[19].ID = 0x00000013;

            // Index 20 = 1 × 16 + 4 gives 0x00000014. Reading this literal as decimal would
            // suggest 14, so it must be taken as base sixteen to match the slot it sits in.
            if (_CommandList[20] == null) { _CommandList[20] = new CCommand(); }
            _CommandList[20].SetDefaultValues(); CommandList[20].ID = 0x00000014;

            if (_CommandList[21] == null) { _CommandList[21] = new CCommand(); }
            _CommandList[21].SetDefaultValues(); CommandList[21].ID = 0x00000015;

            if (_CommandList[22] == null) { _CommandList[22] = new CCommand(); }
            _CommandList[22].SetDefaultValues(); CommandList[22].ID = 0x00000016;

            if (_CommandList[23] == null) { _CommandList[23] = new CCommand(); }
            _CommandList[23].SetDefaultValues(); CommandList[23].ID = 0x00000017;

            if (_CommandList[24] == null) { _CommandList[24] = new CCommand(); }
            _CommandList[24].SetDefaultValues(); CommandList[24].ID = 0x00000018;

            // Index 25 is 1 × 16 + 9, so its ID is 0x00000019. The next slot, 26, is 1 × 16 + 10
            // and becomes 0x0000001A.
            if (_CommandList[25] == null) { _CommandList[25] = new CCommand(); }
            _CommandList[25].SetDefaultValues(); CommandList[25].ID = 0x00000019;

            if (_CommandList[26] == null) { _CommandList[26] = new CCommand(); }
            _CommandList[26].SetDefaultValues(); CommandList[26].ID = 0x0000001A;

            if (_CommandList[27] == null) { _CommandList[27] = new CCommand(); }
            _CommandList[27].SetDefaultValues(); CommandList[27].ID = 0x0000001B;

            if (_CommandList[28] == null) { _CommandList[28] = new CCommand(); }
            _CommandList[28].SetDefaultValues(); CommandList[28].ID = 0x0000001C;

            // Index 29 = 1 × 16 + 13 gives 0x0000001D, with D standing for thirteen.
            if (_CommandList[29] == null) { _CommandList[29] = new CCommand(); }
            _CommandList[29].SetDefaultValues(); CommandList[29].ID = 0x0000001D;

            if (_CommandList[30] == null) { _CommandList[30] = new CCommand(); }
            _CommandList[30].SetDefaultValues(); CommandList[30].ID = 0x0000001E;

            if (_CommandList[31] == null) { _CommandList[31] = new CCommand(); }
            _CommandList[31].SetDefaultValues(); CommandList[31].ID = 0x0000001F;

            // Index 32 = 2 × 16 + 0 gives 0x00000020. Every slot still goes through the same three
            // steps in the same order: create if null, reset, then set the ID.
            if (_CommandList[32] == null) { _CommandList[32] = new CCommand(); }
            _CommandList[32].SetDefaultValues(); CommandList[32].ID = 0x00000020;

            if (_CommandList[33] == null) { _CommandList[33] = new CCommand(); }
            _CommandList[33].SetDefaultValues(); CommandList[33].ID = 0x00000021;

            if (_CommandList[34] == null) { _CommandList[34] = new CCommand(); }
            _CommandList[34].SetDefaultValues(); CommandList[34].ID = 0x00000022;

            if (_CommandList[35] == null) { _CommandList[35] = new CCommand(); }
            _CommandList[35].SetDefaultValues(); CommandList[35].ID = 0x00000023;

            if (_CommandList[36] == null) { _CommandList[36] = new CCommand(); }
            _CommandList[36].SetDefaultValues(); CommandList[36].ID = 0x00000024;

            if (_CommandList[37] == null) { _CommandList[37] = new CCommand(); }
            _CommandList[37].SetDefaultValues(); CommandList[37].ID = 0x00000025;

            if (_CommandList[38] == null) { _CommandList[38] = new CCommand(); }
            _CommandList[38].SetDefaultValues(); CommandList[38].ID = 0x00000026;

            if (_CommandList[39] == null) { _CommandList[39] = new CCommand(); }
            _CommandList[39].SetDefaultValues(); CommandList[39].ID = 0x00000027;

            if (_CommandList[40] == null) { _CommandList[40] = new CCommand(); }
            _CommandList[40].SetDefaultValues(); CommandList[40].ID = 0x00000028;

            if (_CommandList[41] == null) { _CommandList[41] = new CCommand(); }
            _CommandList[41].SetDefaultValues(); CommandList[41].ID = 0x00000029;

            // Index 42 = 2 × 16 + 10 gives 0x0000002A.
            if (_CommandList[42] == null) { _CommandList[42] = new CCommand(); }
            _CommandList[42].SetDefaultValues(); CommandList[42].ID = 0x0000002A;

            if (_CommandList[43] == null) { _CommandList[43] = new CCommand(); }
            _CommandList[43].SetDefaultValues(); CommandList[43].ID = 0x0000002B;

            if (_CommandList[44] == null) { _CommandList[44] = new CCommand(); }
            _CommandList[44].SetDefaultValues(); CommandList[44].ID = 0x0000002C;

            if (_CommandList[45] == null) { _CommandList[45] = new CCommand(); }
            _CommandList[45].SetDefaultValues(); CommandList[45].ID = 0x0000002D;

            if (_CommandList[46] == null) { _CommandList[46] = new CCommand(); }
            _CommandList[46].SetDefaultValues(); CommandList[46].ID = 0x0000002E;

            if (_CommandList[47] == null) { _CommandList[47] = new CCommand(); }
            _CommandList[47].SetDefaultValues(); CommandList[47].ID = 0x0000002F;

            // Index 48 = 3 × 16 gives 0x00000030. The IDs rise by exactly one per slot with no
            // gaps or repeats, so after this method no two of slots 0 through 254 share an ID.
            if (_CommandList[48] == null) { _CommandList[48] = new CCommand(); }
            _CommandList[48].SetDefaultValues(); CommandList[48].ID = 0x00000030;

            if (_CommandList[49] == null) { _CommandList[49] = new CCommand(); }
            _CommandList[49].SetDefaultValues(); CommandList[49].ID = 0x00000031;

            // Index 50 = 3 × 16 + 2 gives 0x00000032.
            if (_CommandList[50] == null) { _CommandList[50] = new CCommand(); }
            _CommandList[50].SetDefaultValues(); CommandList[50].ID = 0x00000032;

            if (_CommandList[51] == null) { _CommandList[51] = new CCommand(); }
            _CommandList[51].SetDefaultValues(); CommandList[51].ID = 0x00000033;

            if (_CommandList[52] == null) { _CommandList[52] = new CCommand(); }
            _CommandList[52].SetDefaultValues(); CommandList[52].ID = 0x00000034;

            if (_CommandList[53] == null) { _CommandList[53] = new CCommand(); }
            _CommandList[53].SetDefaultValues(); CommandList[53].ID = 0x00000035;

            if (_CommandList[54] == null) { _CommandList[54] = new CCommand(); }
            _CommandList[54].SetDefaultValues(); CommandList[54].ID = 0x00000036;

            if (_CommandList[55] == null) { _CommandList[55] = new CCommand(); }
            _CommandList[55].SetDefaultValues(); CommandList[55].ID = 0x00000037;

            if (_CommandList[56] == null) { _CommandList[56] = new CCommand(); }
            _CommandList[56].SetDefaultValues(); CommandList[56].ID = 0x00000038;

            if (_CommandList[57] == null) { _CommandList[57] = new CCommand(); }
            _CommandList[57].SetDefaultValues(); CommandList[57].ID = 0x00000039;

            if (_CommandList[58] == null) { _CommandList[58] = new CCommand(); }
            _CommandList[58].SetDefaultValues(); CommandList[58].ID = 0x0000003A;

            // Index 59 = 3 × 16 + 11 gives 0x0000003B.
            if (_CommandList[59] == null) { _CommandList[59] = new CCommand(); }
            _CommandList[59].SetDefaultValues(); CommandList[59].ID = 0x0000003B;

            if (_CommandList[60] == null) { _CommandList[60] = new CCommand(); }
            _CommandList[60].SetDefaultValues(); CommandList[60].ID = 0x0000003C;

            if (_CommandList[61] == null) { _CommandList[61] = new CCommand(); }
            _CommandList[61].SetDefaultValues(); CommandList[61].ID = 0x0000003D;

            if (_CommandList[62] == null) { _CommandList[62] = new CCommand(); }
            _CommandList[62].SetDefaultValues(); CommandList[62].ID = 0x0000003E;

            if (_CommandList[63] == null) { _CommandList[63] = new CCommand(); }
            _CommandList[63].SetDefaultValues(); CommandList[63].ID = 0x0000003F;

            // Index 64 = 4 × 16 gives 0x00000040. A freshly created CCommand comes from the
            // parameterless constructor and is then reset anyway. New and reused objects therefore
            // pass through the same SetDefaultValues call before their ID is set.
            if (_CommandList[64] == null) { _CommandList[64] = new CCommand(); }
            _CommandList[64].SetDefaultValues(); CommandList[64].ID = 0x00000040;

            if (_CommandList[65] == null) { _CommandList[65] = new CCommand(); }
            _CommandList[65].SetDefaultValues(); CommandList[65].ID = 0x00000041;

            if (_CommandList[66] == null) { _CommandList[66] = new CCommand(); }
            _CommandList[66].SetDefaultValues(); CommandList[66].ID = 0x00000042;

            if (_CommandList[67] == null) { _CommandList[67] = new CCommand(); }
            _CommandList[67].SetDefaultValues(); CommandList[67].ID = 0x00000043;

            if (_CommandList[68] == null) { _CommandList[68] = new CCommand(); }
            _CommandList[68].SetDefaultValues(); CommandList[68].ID = 0x00000044;

            // Index 69 = 4 × 16 + 5 gives 0x00000045.
            if (_CommandList[69] == null) { _CommandList[69] = new CCommand(); }
            _CommandList[69].SetDefaultValues(); CommandList[69].ID = 0x00000045;

            if (_CommandList[70] == null) { _CommandList[70] = new CCommand(); }
            _CommandList[70].SetDefaultValues(); CommandList[70].ID = 0x00000046;

            if (_CommandList[71] == null) { _CommandList[71] = new CCommand(); }
            _CommandList[71].SetDefaultValues(); CommandList[71].ID = 0x00000047;

            if (_CommandList[72] == null) { _CommandList[72] = new CCommand(); }
            _CommandList[72].SetDefaultValues(); CommandList[72].ID = 0x00000048;

            if (_CommandList[73] == null) { _CommandList[73] = new CCommand(); }
            _CommandList[73].SetDefaultValues(); CommandList[73].ID = 0x00000049;

            if (_CommandList[74] == null) { _CommandList[74] = new CCommand(); }
            _CommandList[74].SetDefaultValues(); CommandList[74].ID = 0x0000004A;

            // Index 75 = 4 × 16 + 11 gives 0x0000004B.
            if (_CommandList[75] == null) { _CommandList[75] = new CCommand(); }
            _CommandList[75].SetDefaultValues(); CommandList[75].ID = 0x0000004B;

            if (_CommandList[76] == null) { _CommandList[76] = new CCommand(); }
            _CommandList[76].SetDefaultValues(); CommandList[76].ID = 0x0000004C;

            if (_CommandList[77] == null) { _CommandList[77] = new CCommand(); }
            _CommandList[77].SetDefaultValues(); CommandList[77].ID = 0x0000004D;

            if (_CommandList[78] == null) { _CommandList[78] = new CCommand(); }
            _CommandList[78].SetDefaultValues(); CommandList[78].ID = 0x0000004E;

            // Index 79 = 4 × 16 + 15 gives 0x0000004F, the last ID before the upper digit steps
            // from 4 to 5.
            if (_CommandList[79] == null) { _CommandList[79] = new CCommand(); }
            _CommandList[79].SetDefaultValues(); CommandList[79].ID = 0x0000004F;

            if (_CommandList[80] == null) { _CommandList[80] = new CCommand(); }
            _CommandList[80].SetDefaultValues(); CommandList[80].ID = 0x00000050;

            if (_CommandList[81] == null) { _CommandList[81] = new CCommand(); }
            _CommandList[81].SetDefaultValues(); CommandList[81].ID = 0x00000051;

            if (_CommandList[82] == null) { _CommandList[82] = new CCommand(); }
            _CommandList[82].SetDefaultValues(); CommandList[82].ID = 0x00000052;

            if (_CommandList[83] == null) { _CommandList[83] = new CCommand(); }
            _CommandList[83].SetDefaultValues(); CommandList[83].ID = 0x00000053;

            // Index 84 = 5 × 16 + 4 gives 0x00000054.
            if (_CommandList[84] == null) { _CommandList[84] = new CCommand(); }
            _CommandList[84].SetDefaultValues(); CommandList[84].ID = 0x00000054;

            if (_CommandList[85] == null) { _CommandList[85] = new CCommand(); }
            _CommandList[85].SetDefaultValues(); CommandList[85].ID = 0x00000055;

            if (_CommandList[86] == null) { _CommandList[86] = new CCommand(); }
            _CommandList[86].SetDefaultValues(); CommandList[86].ID = 0x00000056;

            if (_CommandList[87] == null) { _CommandList[87] = new CCommand(); }
            _CommandList[87].SetDefaultValues(); CommandList[87].ID = 0x00000057;

            if (_CommandList[88] == null) { _CommandList[88] = new CCommand(); }
            _CommandList[88].SetDefaultValues(); CommandList[88].ID = 0x00000058;

            if (_CommandList[89] == null) { _CommandList[89] = new CCommand(); }
            _CommandList[89].SetDefaultValues(); CommandList[89].ID = 0x00000059;

            if (_CommandList[90] == null) { _CommandList[90] = new CCommand(); }
            _CommandList[90].SetDefaultValues(); CommandList[90].ID = 0x0000005A;

            if (_CommandList[91] == null) { _CommandList[91] = new CCommand(); }
            _CommandList[91].SetDefaultValues(); CommandList[91].ID = 0x0000005B;

            // Index 92 = 5 × 16 + 12 gives 0x0000005C.
            if (_CommandList[92] == null) { _CommandList[92] = new CCommand(); }
            _CommandList[92].SetDefaultValues(); CommandList[92].ID = 0x0000005C;

            if (_CommandList[93] == null) { _CommandList[93] = new CCommand(); }
            _CommandList[93].SetDefaultValues(); CommandList[93].ID = 0x0000005D;

            if (_CommandList[94] == null) { _CommandList[94] = new CCommand(); }
            _CommandList[94].SetDefaultValues(); CommandList[94].ID = 0x0000005E;

            if (_CommandList[95] == null) { _CommandList[95] = new CCommand(); }
            _CommandList[95].SetDefaultValues(); CommandList[95].ID = 0x0000005F;

            if (_CommandList[96] == null) { _CommandList[96] = new CCommand(); }
            _CommandList[96].SetDefaultValues(); CommandList[96].ID = 0x00000060;

            if (_CommandList[97] == null) { _CommandList[97] = new CCommand(); }
            _CommandList[97].SetDefaultValues(); CommandList[97].ID = 0x00000061;

            if (_CommandList[98] == null) { _CommandList[98] = new CCommand(); }
            _CommandList[98].SetDefaultValues(); CommandList[98].ID = 0x00000062;

            if (_CommandList[99] == null) { _CommandList[99] = new CCommand(); }
            _CommandList[99].SetDefaultValues(); CommandList[99].ID = 0x00000063;

            // Index 100 = 6 × 16 + 4 gives 0x00000064. Decimal 100 and hex 0x64 are the same
            // number, only spelled differently.
            if (_CommandList[100] == null) { _CommandList[100] = new CCommand(); }
            _CommandList[100].SetDefaultValues(); CommandList[100].ID = 0x00000064;

            if (_CommandList[101] == null) { _CommandList[101] = new CCommand(); }
            _CommandList[101].SetDefaultValues(); CommandList[101].ID = 0x00000065;

            if (_CommandList[102] == null) { _CommandList[102] = new CCommand(); }
            _CommandList[102].SetDefaultValues(); CommandList[102].ID = 0x00000066;

            if (_CommandList[103] == null) { _CommandList[103] = new CCommand(); }
            _CommandList[103].SetDefaultValues(); CommandList[103].ID = 0x00000067;

            if (_CommandList[104] == null) { _CommandList[104] = new CCommand(); }
            _CommandList[104].SetDefaultValues(); CommandList[104].ID = 0x00000068;

            if (_CommandList[105] == null) { _CommandList[105] = new CCommand(); }
            _CommandList[105].SetDefaultValues(); CommandList[105].ID = 0x00000069;

            if (_CommandList[106] == null) { _CommandList[106] = new CCommand(); }
            _CommandList[106].SetDefaultValues(); CommandList[106].ID = 0x0000006A;

            // Index 107 = 6 × 16 + 11 gives 0x0000006B.
            if (_CommandList[107] == null) { _CommandList[107] = new CCommand(); }
            _CommandList[107].SetDefaultValues(); CommandList[107].ID = 0x0000006B;

            if (_CommandList[108] == null) { _CommandList[108] = new CCommand(); }
            _CommandList[108].SetDefaultValues(); CommandList[108].ID = 0x0000006C;

            if (_CommandList[109] == null) { _CommandList[109] = new CCommand(); }
            _CommandList[109].SetDefaultValues(); CommandList[109].ID = 0x0000006D;

            if (_CommandList[110] == null) { _CommandList[110] = new CCommand(); }
            _CommandList[110].SetDefaultValues(); CommandList[110].ID = 0x0000006E;

            if (_CommandList[111] == null) { _CommandList[111] = new CCommand(); }
            _CommandList[111].SetDefaultValues(); CommandList[111].ID = 0x0000006F;

            if (_CommandList[112] == null) { _CommandList[112] = new CCommand(); }
            _CommandList[112].SetDefaultValues(); CommandList[112].ID = 0x00000070;

            if (_CommandList[113] == null) { _CommandList[113] = new CCommand(); }
            _CommandList[113].SetDefaultValues(); CommandList[113].ID = 0x00000071;

            if (_CommandList[114] == null) { _CommandList[114] = new CCommand(); }
            _CommandList[114].SetDefaultValues(); CommandList[114].ID = 0x00000072;

            // Index 115 = 7 × 16 + 3 gives 0x00000073.
            if (_CommandList[115] == null) { _CommandList[115] = new CCommand(); }
            _CommandList[115].SetDefaultValues(); CommandList[115].ID = 0x00000073;

            if (_CommandList[116] == null) { _CommandList[116] = new CCommand(); }
            _CommandList[116].SetDefaultValues(); CommandList[116].ID = 0x00000074;

            if (_CommandList[117] == null) { _CommandList[117] = new CCommand(); }
            _CommandList[117].SetDefaultValues(); CommandList[117].ID = 0x00000075;

            if (_CommandList[118] == null) { _CommandList[118] = new CCommand(); }
            _CommandList[118].SetDefaultValues(); CommandList[118].ID = 0x00000076;

            if (_CommandList[119] == null) { _CommandList[119] = new CCommand(); }
            _CommandList[119].SetDefaultValues(); CommandList[119].ID = 0x00000077;

            if (_CommandList[120] == null) { _CommandList[120] = new CCommand(); }
            _CommandList[120].SetDefaultValues(); CommandList[120].ID = 0x00000078;

            if (_CommandList[121] == null) { _CommandList[121] = new CCommand(); }
            _CommandList[121].SetDefaultValues(); CommandList[121].ID = 0x00000079;

            if (_CommandList[122] == null) { _CommandList[122] = new CCommand(); }
            _CommandList[122].SetDefaultValues(); CommandList[122].ID = 0x0000007A;

            if (_CommandList[123] == null) { _CommandList[123] = new CCommand(); }
            _CommandList[123].SetDefaultValues(); CommandList[123].ID = 0x0000007B;

            if (_CommandList[124] == null) { _CommandList[124] = new CCommand(); }
            _CommandList[124].SetDefaultValues(); CommandList[124].ID = 0x0000007C;

            if (_CommandList[125] == null) { _CommandList[125] = new CCommand(); }
            _CommandList[125].SetDefaultValues(); CommandList[125].ID = 0x0000007D;

            if (_CommandList[126] == null) { _CommandList[126] = new CCommand(); }
            _CommandList[126].SetDefaultValues(); CommandList[126].ID = 0x0000007E;

            // Index 127 = 7 × 16 + 15 gives 0x0000007F, the last ID below 128.
            if (_CommandList[127] == null) { _CommandList[127] = new CCommand(); }
            _CommandList[127].SetDefaultValues(); CommandList[127].ID = 0x0000007F;

            // Index 128 = 8 × 16 gives 0x00000080, the first ID at or above 128. All IDs here stay
            // at or below 254, so only the two lowest of the eight hex digits are ever non-zero.
            if (_CommandList[128] == null) { _CommandList[128] = new CCommand(); }
            _CommandList[128].SetDefaultValues(); CommandList[128].ID = 0x00000080;

            if (_CommandList[129] == null) { _CommandList[129] = new CCommand(); }
            _CommandList[129].SetDefaultValues(); CommandList[129].ID = 0x00000081;

            if (_CommandList[130] == null) { _CommandList[130] = new CCommand(); }
            _CommandList[130].SetDefaultValues(); CommandList[130].ID = 0x00000082;

            if (_CommandList[131] == null) { _CommandList[131] = new CCommand(); }
            _CommandList[131].SetDefaultValues(); CommandList[131].ID = 0x00000083;

            if (_CommandList[132] == null) { _CommandList[132] = new CCommand(); }
            _CommandList[132].SetDefaultValues(); CommandList[132].ID = 0x00000084;

            if (_CommandList[133] == null) { _CommandList[133] = new CCommand(); }
            _CommandList[133].SetDefaultValues(); CommandList[133].ID = 0x00000085;

            if (_CommandList[134] == null) { _CommandList[134] = new CCommand(); }
            _CommandList[134].SetDefaultValues(); CommandList[134].ID = 0x00000086;

            if (_CommandList[135] == null) { _CommandList[135] = new CCommand(); }
            _CommandList[135].SetDefaultValues(); CommandList[135].ID = 0x00000087;

            // Index 136 = 8 × 16 + 8 gives 0x00000088, one of the slots whose two hex digits
            // match.
            if (_CommandList[136] == null) { _CommandList[136] = new CCommand(); }
            _CommandList[136].SetDefaultValues(); CommandList[136].ID = 0x00000088;

            if (_CommandList[137] == null) { _CommandList[137] = new CCommand(); }
            _CommandList[137].SetDefaultValues(); CommandList[137].ID = 0x00000089;

            if (_CommandList[138] == null) { _CommandList[138] = new CCommand(); }
            _CommandList[138].SetDefaultValues(); CommandList[138].ID = 0x0000008A;

            if (_CommandList[139] == null) { _CommandList[139] = new CCommand(); }
            _CommandList[139].SetDefaultValues(); CommandList[139].ID = 0x0000008B;

            if (_CommandList[140] == null) { _CommandList[140] = new CCommand(); }
            _CommandList[140].SetDefaultValues(); CommandList[140].ID = 0x0000008C;

            if (_CommandList[141] == null) { _CommandList[141] = new CCommand(); }
            _CommandList[141].SetDefaultValues(); CommandList[141].ID = 0x0000008D;

            // Index 142 = 8 × 16 + 14 gives 0x0000008E.
            if (_CommandList[142] == null) { _CommandList[142] = new CCommand(); }
            _CommandList[142].SetDefaultValues(); CommandList[142].ID = 0x0000008E;

            if (_CommandList[143] == null) { _CommandList[143] = new CCommand(); }
            _CommandList[143].SetDefaultValues(); CommandList[143].ID = 0x0000008F;

            if (_CommandList[144] == null) { _CommandList[144] = new CCommand(); }
            _CommandList[144].SetDefaultValues(); CommandList[144].ID = 0x00000090;

            if (_CommandList[145] == null) { _CommandList[145] = new CCommand(); }
            _CommandList[145].SetDefaultValues(); CommandList[145].ID = 0x00000091;

            if (_CommandList[146] == null) { _CommandList[146] = new CCommand(); }
            _CommandList[146].SetDefaultValues(); CommandList[146].ID = 0x00000092;

            if (_CommandList[147] == null) { _CommandList[147] = new CCommand(); }
            _CommandList[147].SetDefaultValues(); CommandList[147].ID = 0x00000093;

            if (_CommandList[148] == null) { _CommandList[148] = new CCommand(); }
            _CommandList[148].SetDefaultValues(); CommandList[148].ID = 0x00000094;

            if (_CommandList[149] == null) { _CommandList[149] = new CCommand(); }
            _CommandList[149].SetDefaultValues(); CommandList[149].ID = 0x00000095;

            // Index 150 = 9 × 16 + 6 gives 0x00000096.
            if (_CommandList[150] == null) { _CommandList[150] = new CCommand(); }
            _CommandList[150].SetDefaultValues(); CommandList[150].ID = 0x00000096;

            if (_CommandList[151] == null) { _CommandList[151] = new CCommand(); }
            _CommandList[151].SetDefaultValues(); CommandList[151].ID = 0x00000097;

            if (_CommandList[152] == null) { _CommandList[152] = new CCommand(); }
            _CommandList[152].SetDefaultValues(); CommandList[152].ID = 0x00000098;

            if (_CommandList[153] == null) { _CommandList[153] = new CCommand(); }
            _CommandList[153].SetDefaultValues(); CommandList[153].ID = 0x00000099;

            if (_CommandList[154] == null) { _CommandList[154] = new CCommand(); }
            _CommandList[154].SetDefaultValues(); CommandList[154].ID = 0x0000009A;

            if (_CommandList[155] == null) { _CommandList[155] = new CCommand(); }
            _CommandList[155].SetDefaultValues(); CommandList[155].ID = 0x0000009B;

            if (_CommandList[156] == null) { _CommandList[156] = new CCommand(); }
            _CommandList[156].SetDefaultValues(); CommandList[156].ID = 0x0000009C;

            if (_CommandList[157] == null) { _CommandList[157] = new CCommand(); }
            _CommandList[157].SetDefaultValues(); CommandList[157].ID = 0x0000009D;

            if (_CommandList[158] == null) { _CommandList[158] = new CCommand(); }
            _CommandList[158].SetDefaultValues(); CommandList[158].ID = 0x0000009E;

            // Index 159 = 9 × 16 + 15 gives 0x0000009F, the last ID whose upper hex digit is a
            // numeral.
            if (_CommandList[159] == null) { _CommandList[159] = new CCommand(); }
            _CommandList[159].SetDefaultValues(); CommandList[159].ID = 0x0000009F;

            // Index 160 = 10 × 16 gives 0x000000A0. From here the upper hex digit is also a
            // letter, with A standing for ten.
            if (_CommandList[160] == null) { _CommandList[160] = new CCommand(); }
            _CommandList[160].SetDefaultValues(); CommandList[160].ID = 0x000000A0;

            if (_CommandList[161] == null) { _CommandList[161] = new CCommand(); }
            _CommandList[161].SetDefaultValues(); CommandList[161].ID = 0x000000A1;

            if (_CommandList[162] == null) { _CommandList[162] = new CCommand(); }
            _CommandList[162].SetDefaultValues(); CommandList[162].ID = 0x000000A2;

            if (_CommandList[163] == null) { _CommandList[163] = new CCommand(); }
            _CommandList[163].SetDefaultValues(); CommandList[163].ID = 0x000000A3;

            if (_CommandList[164] == null) { _CommandList[164] = new CCommand(); }
            _CommandList[164].SetDefaultValues(); CommandList[164].ID = 0x000000A4;

            if (_CommandList[165] == null) { _CommandList[165] = new CCommand(); }
            _CommandList[165].SetDefaultValues(); CommandList[165].ID = 0x000000A5;

            if (_CommandList[166] == null) { _CommandList[166] = new CCommand(); }
            _CommandList[166].SetDefaultValues(); CommandList[166].ID = 0x000000A6;

            if (_CommandList[167] == null) { _CommandList[167] = new CCommand(); }
            _CommandList[167].SetDefaultValues(); CommandList[167].ID = 0x000000A7;

            if (_CommandList[168] == null) { _CommandList[168] = new CCommand(); }
            _CommandList[168].SetDefaultValues(); CommandList[168].ID = 0x000000A8;

            if (_CommandList[169] == null) { _CommandList[169] = new CCommand(); }
            _CommandList[169].SetDefaultValues(); CommandList[169].ID = 0x000000A9;

            if (_CommandList[170] == null) { _CommandList[170] = new CCommand(); }
            _CommandList[170].SetDefaultValues(); CommandList[170].ID = 0x000000AA;

            if (_CommandList[171] == null) { _CommandList[171] = new CCommand(); }
            _CommandList[171].SetDefaultValues(); CommandList[171].ID = 0x000000AB;

            // Index 172 = 10 × 16 + 12 gives 0x000000AC.
            if (_CommandList[172] == null) { _CommandList[172] = new CCommand(); }
            _CommandList[172].SetDefaultValues(); CommandList[172].ID = 0x000000AC;

            if (_CommandList[173] == null) { _CommandList[173] = new CCommand(); }
            _CommandList[173].SetDefaultValues(); CommandList[173].ID = 0x000000AD;

            if (_CommandList[174] == null) { _CommandList[174] = new CCommand(); }
            _CommandList[174].SetDefaultValues(); CommandList[174].ID = 0x000000AE;

            if (_CommandList[175] == null) { _CommandList[175] = new CCommand(); }
            _CommandList[175].SetDefaultValues(); CommandList[175].ID = 0x000000AF;

            if (_CommandList[176] == null) { _CommandList[176] = new CCommand(); }
            _CommandList[176].SetDefaultValues(); CommandList[176].ID = 0x000000B0;

            if (_CommandList[177] == null) { _CommandList[177] = new CCommand(); }
            _CommandList[177].SetDefaultValues(); CommandList[177].ID = 0x000000B1;

            if (_CommandList[178] == null) { _CommandList[178] = new CCommand(); }
            _CommandList[178].SetDefaultValues(); CommandList[178].ID = 0x000000B2;

            if (_CommandList[179] == null) { _CommandList[179] = new CCommand(); }
            _CommandList[179].SetDefaultValues(); CommandList[179].ID = 0x000000B3;

            // Index 180 = 11 × 16 + 4 gives 0x000000B4.
            if (_CommandList[180] == null) { _CommandList[180] = new CCommand(); }
            _CommandList[180].SetDefaultValues(); CommandList[180].ID = 0x000000B4;

            if (_CommandList[181] == null) { _CommandList[181] = new CCommand(); }
            _CommandList[181].SetDefaultValues(); CommandList[181].ID = 0x000000B5;

            if (_CommandList[182] == null) { _CommandList[182] = new CCommand(); }
            _CommandList[182].SetDefaultValues(); CommandList[182].ID = 0x000000B6;

            if (_CommandList[183] == null) { _CommandList[183] = new CCommand(); }
            _CommandList[183].SetDefaultValues(); CommandList[183].ID = 0x000000B7;

            if (_CommandList[184] == null) { _CommandList[184] = new CCommand(); }
            _CommandList[184].SetDefaultValues(); CommandList[184].ID = 0x000000B8;

            if (_CommandList[185] == null) { _CommandList[185] = new CCommand(); }
            _CommandList[185].SetDefaultValues(); CommandList[185].ID = 0x000000B9;

            if (_CommandList[186] == null) { _CommandList[186] = new CCommand(); }
            _CommandList[186].SetDefaultValues(); CommandList[186].ID = 0x000000BA;

            if (_CommandList[187] == null) { _CommandList[187] = new CCommand(); }
            _CommandList[187].SetDefaultValues(); CommandList[187].ID = 0x000000BB;

            if (_CommandList[188] == null) { _CommandList[188] = new CCommand(); }
            _CommandList[188].SetDefaultValues(); CommandList[188].ID = 0x000000BC;

            if (_CommandList[189] == null) { _CommandList[189] = new CCommand(); }
            _CommandList[189].SetDefaultValues(); CommandList[189].ID = 0x000000BD;

            if (_CommandList[190] == null) { _CommandList[190] = new CCommand(); }
            _CommandList[190].SetDefaultValues(); CommandList[190].ID = 0x000000BE;

            if (_CommandList[191] == null) { _CommandList[191] = new CCommand(); }
            _CommandList[191].SetDefaultValues(); CommandList[191].ID = 0x000000BF;

            // Index 192 = 12 × 16 gives 0x000000C0.
            if (_CommandList[192] == null) { _CommandList[192] = new CCommand(); }
            _CommandList[192].SetDefaultValues(); CommandList[192].ID = 0x000000C0;

            if (_CommandList[193] == null) { _CommandList[193] = new CCommand(); }
            _CommandList[193].SetDefaultValues(); CommandList[193].ID = 0x000000C1;

            if (_CommandList[194] == null) { _CommandList[194] = new CCommand(); }
            _CommandList[194].SetDefaultValues(); CommandList[194].ID = 0x000000C2;

            if (_CommandList[195] == null) { _CommandList[195] = new CCommand(); }
            _CommandList[195].SetDefaultValues(); CommandList[195].ID = 0x000000C3;

            if (_CommandList[196] == null) { _CommandList[196] = new CCommand(); }
            _CommandList[196].SetDefaultValues(); CommandList[196].ID = 0x000000C4;

            if (_CommandList[197] == null) { _CommandList[197] = new CCommand(); }
            _CommandList[197].SetDefaultValues(); CommandList[197].ID = 0x000000C5;

            if (_CommandList[198] == null) { _CommandList[198] = new CCommand(); }
            _CommandList[198].SetDefaultValues(); CommandList[198].ID = 0x000000C6;

            if (_CommandList[199] == null) { _CommandList[199] = new CCommand(); }
            _CommandList[199].SetDefaultValues(); CommandList[199].ID = 0x000000C7;

            // Index 200 = 12 × 16 + 8 gives 0x000000C8.
            if (_CommandList[200] == null) { _CommandList[200] = new CCommand(); }
            _CommandList[200].SetDefaultValues(); CommandList[200].ID = 0x000000C8;

            if (_CommandList[201] == null) { _CommandList[201] = new CCommand(); }
            _CommandList[201].SetDefaultValues(); CommandList[201].ID = 0x000000C9;

            if (_CommandList[202] == null) { _CommandList[202] = new CCommand(); }
            _CommandList[202].SetDefaultValues(); CommandList[202].ID = 0x000000CA;

            if (_CommandList[203] == null) { _CommandList[203] = new CCommand(); }
            _CommandList[203].SetDefaultValues(); CommandList[203].ID = 0x000000CB;

            if (_CommandList[204] == null) { _CommandList[204] = new CCommand(); }
            _CommandList[204].SetDefaultValues(); CommandList[204].ID = 0x000000CC;

            if (_CommandList[205] == null) { _CommandList[205] = new CCommand(); }
            _CommandList[205].SetDefaultValues(); CommandList[205].ID = 0x000000CD;

            if (_CommandList[206] == null) { _CommandList[206] = new CCommand(); }
            _CommandList[206].SetDefaultValues(); CommandList[206].ID = 0x000000CE;

            // Index 207 = 12 × 16 + 15 gives 0x000000CF.
            if (_CommandList[207] == null) { _CommandList[207] = new CCommand(); }
            _CommandList[207].SetDefaultValues(); CommandList[207].ID = 0x000000CF;

            if (_CommandList[208] == null) { _CommandList[208] = new CCommand(); }
            _CommandList[208].SetDefaultValues(); CommandList[208].ID = 0x000000D0;

            if (_CommandList[209] == null) { _CommandList[209] = new CCommand(); }
            _CommandList[209].SetDefaultValues(); CommandList[209].ID = 0x000000D1;

            if (_CommandList[210] == null) { _CommandList[210] = new CCommand(); }
            _CommandList[210].SetDefaultValues(); CommandList[210].ID = 0x000000D2;

            if (_CommandList[211] == null) { _CommandList[211] = new CCommand(); }
            _CommandList[211].SetDefaultValues(); CommandList[211].ID = 0x000000D3;

            if (_CommandList[212] == null) { _CommandList[212] = new CCommand(); }
            _CommandList[212].SetDefaultValues(); CommandList[212].ID = 0x000000D4;

            if (_CommandList[213] == null) { _CommandList[213] = new CCommand(); }
            _CommandList[213].SetDefaultValues(); CommandList[213].ID = 0x000000D5;

            if (_CommandList[214] == null) { _CommandList[214] = new CCommand(); }
            _CommandList[214].SetDefaultValues(); CommandList[214].ID = 0x000000D6;

            if (_CommandList[215] == null) { _CommandList[215] = new CCommand(); }
            _CommandList[215].SetDefaultValues(); CommandList[215].ID = 0x000000D7;

            // Index 216 = 13 × 16 + 8 gives 0x000000D8.
            if (_CommandList[216] == null) { _CommandList[216] = new CCommand(); }
            _CommandList[216].SetDefaultValues(); CommandList[216].ID = 0x000000D8;

            if (_CommandList[217] == null) { _CommandList[217] = new CCommand(); }
            _CommandList[217].SetDefaultValues(); CommandList[217].ID = 0x000000D9;

            if (_CommandList[218] == null) { _CommandList[218] = new CCommand(); }
            _CommandList[218].SetDefaultValues(); CommandList[218].ID = 0x000000DA;

            if (_CommandList[219] == null) { _CommandList[219] = new CCommand(); }
            _CommandList[219].SetDefaultValues(); CommandList[219].ID = 0x000000DB;

            if (_CommandList[220] == null) { _CommandList[220] = new CCommand(); }
            _CommandList[220].SetDefaultValues(); CommandList[220].ID = 0x000000DC;

            if (_CommandList[221] == null) { _CommandList[221] = new CCommand(); }
            _CommandList[221].SetDefaultValues(); CommandList[221].ID = 0x000000DD;

            if (_CommandList[222] == null) { _CommandList[222] = new CCommand(); }
            _CommandList[222].SetDefaultValues(); CommandList[222].ID = 0x000000DE;

            if (_CommandList[223] == null) { _CommandList[223] = new CCommand(); }
            _CommandList[223].SetDefaultValues(); CommandList[223].ID = 0x000000DF;

            // Index 224 = 14 × 16 gives 0x000000E0.
            if (_CommandList[224] == null) { _CommandList[224] = new CCommand(); }
            _CommandList[224].SetDefaultValues(); CommandList[224].ID = 0x000000E0;

            if (_CommandList[225] == null) { _CommandList[225] = new CCommand(); }
            _CommandList[225].SetDefaultValues(); CommandList[225].ID = 0x000000E1;

            if (_CommandList[226] == null) { _CommandList[226] = new CCommand(); }
            _CommandList[226].SetDefaultValues(); CommandList[226].ID = 0x000000E2;

            if (_CommandList[227] == null) { _CommandList[227] = new CCommand(); }
            _CommandList[227].SetDefaultValues(); CommandList[227].ID = 0x000000E3;

            if (_CommandList[228] == null) { _CommandList[228] = new CCommand(); }
            _CommandList[228].SetDefaultValues(); CommandList[228].ID = 0x000000E4;

            if (_CommandList[229] == null) { _CommandList[229] = new CCommand(); }
            _CommandList[229].SetDefaultValues(); CommandList[229].ID = 0x000000E5;

            if (_CommandList[230] == null) { _CommandList[230] = new CCommand(); }
            _CommandList[230].SetDefaultValues(); CommandList[230].ID = 0x000000E6;

            if (_CommandList[231] == null) { _CommandList[231] = new CCommand(); }
            _CommandList[231].SetDefaultValues(); CommandList[231].ID = 0x000000E7;

            // Index 232 = 14 × 16 + 8 gives 0x000000E8.
            if (_CommandList[232] == null) { _CommandList[232] = new CCommand(); }
            _CommandList[232].SetDefaultValues(); CommandList[232].ID = 0x000000E8;

            if (_CommandList[233] == null) { _CommandList[233] = new CCommand(); }
            _CommandList[233].SetDefaultValues(); CommandList[233].ID = 0x000000E9;

            if (_CommandList[234] == null) { _CommandList[234] = new CCommand(); }
            _CommandList[234].SetDefaultValues(); CommandList[234].ID = 0x000000EA;

            if (_CommandList[235] == null) { _CommandList[235] = new CCommand(); }
            _CommandList[235].SetDefaultValues(); CommandList[235].ID = 0x000000EB;

            if (_CommandList[236] == null) { _CommandList[236] = new CCommand(); }
            _CommandList[236].SetDefaultValues(); CommandList[236].ID = 0x000000EC;

            if (_CommandList[237] == null) { _CommandList[237] = new CCommand(); }
            _CommandList[237].SetDefaultValues(); CommandList[237].ID = 0x000000ED;

            if (_CommandList[238] == null) { _CommandList[238] = new CCommand(); }
            _CommandList[238].SetDefaultValues(); CommandList[238].ID = 0x000000EE;

            if (_CommandList[239] == null) { _CommandList[239] = new CCommand(); }
            _CommandList[239].SetDefaultValues(); CommandList[239].ID = 0x000000EF;

            // Index 240 = 15 × 16 gives 0x000000F0, the start of the last run of sixteen values
            // the upper digit F allows.
            if (_CommandList[240] == null) { _CommandList[240] = new CCommand(); }
            _CommandList[240].SetDefaultValues(); CommandList[240].ID = 0x000000F0;

            if (_CommandList[241] == null) { _CommandList[241] = new CCommand(); }
            _CommandList[241].SetDefaultValues(); CommandList[241].ID = 0x000000F1;

            if (_CommandList[242] == null) { _CommandList[242] = new CCommand(); }
            _CommandList[242].SetDefaultValues(); CommandList[242].ID = 0x000000F2;

            if (_CommandList[243] == null) { _CommandList[243] = new CCommand(); }
            _CommandList[243].SetDefaultValues(); CommandList[243].ID = 0x000000F3;

            if (_CommandList[244] == null) { _CommandList[244] = new CCommand(); }
            _CommandList[244].SetDefaultValues(); CommandList[244].ID = 0x000000F4;

            if (_CommandList[245] == null) { _CommandList[245] = new CCommand(); }
            _CommandList[245].SetDefaultValues(); CommandList[245].ID = 0x000000F5;

            // Index 246 = 15 × 16 + 6 gives 0x000000F6.
            if (_CommandList[246] == null) { _CommandList[246] = new CCommand(); }
            _CommandList[246].SetDefaultValues(); CommandList[246].ID = 0x000000F6;

            if (_CommandList[247] == null) { _CommandList[247] = new CCommand(); }
            _CommandList[247].SetDefaultValues(); CommandList[247].ID = 0x000000F7;

            if (_CommandList[248] == null) { _CommandList[248] = new CCommand(); }
            _CommandList[248].SetDefaultValues(); CommandList[248].ID = 0x000000F8;

            if (_CommandList[249] == null) { _CommandList[249] = new CCommand(); }
            _CommandList[249].SetDefaultValues(); CommandList[249].ID = 0x000000F9;

            if (_CommandList[250] == null) { _CommandList[250] = new CCommand(); }
            _CommandList[250].SetDefaultValues(); CommandList[250].ID = 0x000000FA;

            // Index 251 = 15 × 16 + 11 gives 0x000000FB.
            if (_CommandList[251] == null) { _CommandList[251] = new CCommand(); }
            _CommandList[251].SetDefaultValues(); CommandList[251].ID = 0x000000FB;

            if (_CommandList[252] == null) { _CommandList[252] = new CCommand(); }
            _CommandList[252].SetDefaultValues(); CommandList[252].ID = 0x000000FC;

            if (_CommandList[253] == null) { _CommandList[253] = new CCommand(); }
            _CommandList[253].SetDefaultValues(); CommandList[253].ID = 0x000000FD;

            // Slot 254 is the last one this method fills, so there are 255 slots in all, 0 through
            // 254. Any entries at index 255 or beyond are not created, reset or renumbered here
            // and keep whatever they held.
            if (_CommandList[254] == null) { _CommandList[254] = new CCommand(); }
            // Index 254 = 15 × 16 + 14 gives 0x000000FE. The method never assigns ID 0x000000FF to
            // any slot.
            _CommandList[254].SetDefaultValues(); CommandList[254].ID = 0x000000FE;

            // LocationID is reset last and, unlike SNMP and the commands, gets no explicit ID
            // afterwards, so its values are whatever its own SetDefaultValues sets. It is used
            // without a null check and must already be non-null. If it were null, the call would
            // throw only after all 255 command slots had been reset and numbered.
            LocationID.SetDefaultValues();
        }


    }
}
