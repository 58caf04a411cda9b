/*
 * Builds a lookup table that pairs a key of two ushort numbers with a pair of EDataType values,
 * stored in the converter's _EndpointMapping collection. InitEndpointMapping empties the
 * collection and then adds one entry per key, so after it runs the table holds exactly the pairs
 * listed here and nothing older. Keys are grouped by their first number, and within a group the
 * first EDataType is nearly always the same, while the second depends on the key's second number
 * and is often None. Several groups repeat the same sequence of second values under a different
 * first value. Until this method has run, the collection holds none of these entries.
 */
using System;

using static DmsProtocol_V1.Constants;

namespace RenroNor
{
    #region -- class CommandConverter --

    public partial class CommandConverter
    {
        #region -- Methods --

        /// <summary>
        /// Fills the whole table in one pass, one Add per key. Each key is a Tuple&lt;ushort,
        /// ushort&gt; and each value a Tuple&lt;EDataType, EDataType&gt;; in the comments below,
        /// (a, b) names a key and "first" and "second" name the two items of its value.
        /// System.Tuple compares by its items, so a key built later from the same numbers equals
        /// the stored one: new Tuple&lt;ushort, ushort&gt;(7, 6) matches the stored (7, 6) entry
        /// and yields (Ausgangsmodul, Hardwarecontainer_A_out). Groups are not added in strict
        /// numeric order, and some indices inside a group have no entry, so only the pairs written
        /// here exist in the table.
        /// </summary>
        internal void InitEndpointMapping()
        {
            // Clearing first makes the method repeatable. Without it, a second call would add
            // every key again on top of the entries already present, and a collection that rejects
            // duplicate keys would fail on the first repeated Add. With it, any number of calls
            // leaves the same contents.
            this._EndpointMapping.Clear();

            // Groomtimer -> Room

            this._EndpointMapping.Add(new Tuple<ushort, ushort>(1, 0), new Tuple<EDataType, EDataType>(EDataType.Groomtimer, EDataType.None));
            // Group 1 runs from (1, 0) to (1, 13) with no gaps, and every entry has Groomtimer as
            // its first item. The second item is None at indices 0, 1, 2, 5 and 11, Dunkelbetrieb
            // for the run 7 to 10, and a single specific type at 3, 4, 6, 12 and 13. Group 38
            // repeats this second-item sequence for indices 0 to 12. Group 24 shares it at indices
            // 4, 6, 7 to 10, 12 and 13. Editing a row here leaves those groups unchanged unless
            // they are edited as well.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(1, 1), new Tuple<EDataType, EDataType>(EDataType.Groomtimer, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(1, 2), new Tuple<EDataType, EDataType>(EDataType.Groomtimer, EDataType.None));
            // (1, 3) is the first key in group 1 whose second item is not None. The same second
            // item, AutoLaufzeitreduktion, appears seven times in the table: at (1, 3), (3, 5),
            // (13, 2), (38, 3), (45, 2), (50, 2) and (48, 3).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(1, 3), new Tuple<EDataType, EDataType>(EDataType.Groomtimer, EDataType.AutoLaufzeitreduktion));
            // ALRVarazukunftsmesse occurs as a second item only three times: here at (1, 4), at
            // (24, 4) and at (38, 4), always at index 4.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(1, 4), new Tuple<EDataType, EDataType>(EDataType.Groomtimer, EDataType.ALRVarazukunftsmesse));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(1, 5), new Tuple<EDataType, EDataType>(EDataType.Groomtimer, EDataType.None));
            // ALRVarberechnungDurchTimingHS is the second item of eight keys: (1, 6), (13, 14),
            // (24, 6), (28, 4), (38, 6), (45, 15), (50, 15) and (48, 16). Its index therefore
            // differs from group to group, so it cannot be inferred from the second key number
            // alone.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(1, 6), new Tuple<EDataType, EDataType>(EDataType.Groomtimer, EDataType.ALRVarberechnungDurchTimingHS));
            // Keys (1, 7) through (1, 10) all map to the identical pair (Groomtimer,
            // Dunkelbetrieb). Code that reads only the value cannot tell these four keys apart;
            // only the key keeps them distinct.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(1, 7), new Tuple<EDataType, EDataType>(EDataType.Groomtimer, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(1, 8), new Tuple<EDataType, EDataType>(EDataType.Groomtimer, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(1, 9), new Tuple<EDataType, EDataType>(EDataType.Groomtimer, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(1, 10), new Tuple<EDataType, EDataType>(EDataType.Groomtimer, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(1, 11), new Tuple<EDataType, EDataType>(EDataType.Groomtimer, EDataType.None));
            // Bedienung is the second item of four keys: (1, 12), (2, 2), (24, 12) and (38, 12).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(1, 12), new Tuple<EDataType, EDataType>(EDataType.Groomtimer, EDataType.Bedienung));
            // (1, 13) is the last key in group 1; there is no (1, 14). DMXGobosteuerung appears as
            // a second item only here and at (24, 13).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(1, 13), new Tuple<EDataType, EDataType>(EDataType.Groomtimer, EDataType.DMXGobosteuerung));

            // nur '--Meldung Alarmanlage--' zu den Ladedienern (Vorwahl)

            this._EndpointMapping.Add(new Tuple<ushort, ushort>(2, 0), new Tuple<EDataType, EDataType>(EDataType.MmiHandTableauTED, EDataType.None));
            // Group 2 has three keys, (2, 0) to (2, 2), all with first item MmiHandTableauTED.
            // Only (2, 2) carries a second item other than None, namely Bedienung.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(2, 1), new Tuple<EDataType, EDataType>(EDataType.MmiHandTableauTED, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(2, 2), new Tuple<EDataType, EDataType>(EDataType.MmiHandTableauTED, EDataType.Bedienung));

            // alles, was an den Türmodulen anliegt

            this._EndpointMapping.Add(new Tuple<ushort, ushort>(3, 0), new Tuple<EDataType, EDataType>(EDataType.Turmmodul, EDataType.None));
            // Group 3 covers indices 0 to 9 without gaps. Turmmodul is the first item at every
            // index except 2, and the second item is None except at indices 2 and 5.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(3, 1), new Tuple<EDataType, EDataType>(EDataType.Turmmodul, EDataType.None));
            // (3, 2) breaks the group pattern. Its first item is DigitalAnalogConverterLS, the
            // type that otherwise heads group 146, and its second item Urdox170 occurs nowhere
            // else in the table. The first item is therefore not fixed by the first key number:
            // looking up (3, 2) gives (DigitalAnalogConverterLS, Urdox170), while (3, 3) gives
            // (Turmmodul, None).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(3, 2), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.Urdox170));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(3, 3), new Tuple<EDataType, EDataType>(EDataType.Turmmodul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(3, 4), new Tuple<EDataType, EDataType>(EDataType.Turmmodul, EDataType.None));
            // (3, 5) is the only key in group 3 besides (3, 2) whose second item is not None.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(3, 5), new Tuple<EDataType, EDataType>(EDataType.Turmmodul, EDataType.AutoLaufzeitreduktion));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(3, 6), new Tuple<EDataType, EDataType>(EDataType.Turmmodul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(3, 7), new Tuple<EDataType, EDataType>(EDataType.Turmmodul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(3, 8), new Tuple<EDataType, EDataType>(EDataType.Turmmodul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(3, 9), new Tuple<EDataType, EDataType>(EDataType.Turmmodul, EDataType.None));

            // alles, was am Deckenmodul anliegt

            this._EndpointMapping.Add(new Tuple<ushort, ushort>(4, 0), new Tuple<EDataType, EDataType>(EDataType.Deckenmodul, EDataType.None));
            // Groups 4, 5 and 6 (Deckenmodul, Bodenmodul, Wandlampenmodul) each hold exactly two
            // keys, indices 0 and 1, and both have None as the second item. A key such as (4, 2)
            // has no entry.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(4, 1), new Tuple<EDataType, EDataType>(EDataType.Deckenmodul, EDataType.None));

            // alles, was am Bodenmodul anliegt

            this._EndpointMapping.Add(new Tuple<ushort, ushort>(5, 0), new Tuple<EDataType, EDataType>(EDataType.Bodenmodul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(5, 1), new Tuple<EDataType, EDataType>(EDataType.Bodenmodul, EDataType.None));

            // alles, was am Wandlampenmodul anliegt

            this._EndpointMapping.Add(new Tuple<ushort, ushort>(6, 0), new Tuple<EDataType, EDataType>(EDataType.Wandlampenmodul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(6, 1), new Tuple<EDataType, EDataType>(EDataType.Wandlampenmodul, EDataType.None));

            // alles, was am Ausgangsmodul anliegt

            this._EndpointMapping.Add(new Tuple<ushort, ushort>(7, 0), new Tuple<EDataType, EDataType>(EDataType.Ausgangsmodul, EDataType.None));
            // Group 7 covers indices 0 to 10 with first item Ausgangsmodul. The second item is
            // None at 0, 1 and 10 and Dunkelbetrieb at 2 to 5. Indices 6 to 9 each carry a
            // different type: Hardwarecontainer_A_out, Hardwarecontainer_D_in,
            // Hardwarecontainer_A_in and Auslösereduin. Group 8 repeats these second items row for
            // row.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(7, 1), new Tuple<EDataType, EDataType>(EDataType.Ausgangsmodul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(7, 2), new Tuple<EDataType, EDataType>(EDataType.Ausgangsmodul, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(7, 3), new Tuple<EDataType, EDataType>(EDataType.Ausgangsmodul, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(7, 4), new Tuple<EDataType, EDataType>(EDataType.Ausgangsmodul, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(7, 5), new Tuple<EDataType, EDataType>(EDataType.Ausgangsmodul, EDataType.Dunkelbetrieb));
            // Each of (7, 6) to (7, 9) maps to its own second item. For example, (7, 8) yields
            // (Ausgangsmodul, Hardwarecontainer_A_in), while (8, 8) yields (Eingangsmodul,
            // Hardwarecontainer_A_in). The same second item under a different first item
            // distinguishes the two groups.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(7, 6), new Tuple<EDataType, EDataType>(EDataType.Ausgangsmodul, EDataType.Hardwarecontainer_A_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(7, 7), new Tuple<EDataType, EDataType>(EDataType.Ausgangsmodul, EDataType.Hardwarecontainer_D_in));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(7, 8), new Tuple<EDataType, EDataType>(EDataType.Ausgangsmodul, EDataType.Hardwarecontainer_A_in));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(7, 9), new Tuple<EDataType, EDataType>(EDataType.Ausgangsmodul, EDataType.Auslösereduin));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(7, 10), new Tuple<EDataType, EDataType>(EDataType.Ausgangsmodul, EDataType.None));

            // alles, was am Eingangsmodul anliegt

            this._EndpointMapping.Add(new Tuple<ushort, ushort>(8, 0), new Tuple<EDataType, EDataType>(EDataType.Eingangsmodul, EDataType.None));
            // Group 8 mirrors group 7 for indices 0 to 10 and differs only in the first item,
            // Eingangsmodul. Groups 40 and 41 reuse the same second items at indices 6 and 7,
            // Hardwarecontainer_A_out and Hardwarecontainer_D_in.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(8, 1), new Tuple<EDataType, EDataType>(EDataType.Eingangsmodul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(8, 2), new Tuple<EDataType, EDataType>(EDataType.Eingangsmodul, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(8, 3), new Tuple<EDataType, EDataType>(EDataType.Eingangsmodul, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(8, 4), new Tuple<EDataType, EDataType>(EDataType.Eingangsmodul, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(8, 5), new Tuple<EDataType, EDataType>(EDataType.Eingangsmodul, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(8, 6), new Tuple<EDataType, EDataType>(EDataType.Eingangsmodul, EDataType.Hardwarecontainer_A_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(8, 7), new Tuple<EDataType, EDataType>(EDataType.Eingangsmodul, EDataType.Hardwarecontainer_D_in));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(8, 8), new Tuple<EDataType, EDataType>(EDataType.Eingangsmodul, EDataType.Hardwarecontainer_A_in));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(8, 9), new Tuple<EDataType, EDataType>(EDataType.Eingangsmodul, EDataType.Auslösereduin));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(8, 10), new Tuple<EDataType, EDataType>(EDataType.Eingangsmodul, EDataType.None));

            // alles, was an den Vitalwerten B_1.A_X.E_X anliegt

            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 0), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.None));
            // Group 9 is the largest group: 37 keys, indices 0 to 18 and 20 to 37, with no entry
            // for (9, 19). All first items are Vitalwerte. The second item is None at 0 and 1,
            // Hardwarecontainer_A_in at 2, and Auslösereduin at 3. It is Dunkelbetrieb for the
            // fifteen keys 4 to 18 and Hardwarecontainer_T_out for the eighteen keys 20 to 37.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 1), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.None));
            // Hardwarecontainer_A_in is the second item of four keys: (7, 8), (8, 8), (9, 2) and
            // (39, 2).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 2), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_A_in));
            // Auslösereduin appears as a second item only at (7, 9), (8, 9) and here at (9, 3).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 3), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Auslösereduin));
            // From here through (9, 18), fifteen consecutive keys share the pair (Vitalwerte,
            // Dunkelbetrieb). Group 39 has the same run at the same indices.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 4), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 5), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 6), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 7), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 8), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 9), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 10), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 11), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 12), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 13), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 14), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 15), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 16), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 17), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 18), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Dunkelbetrieb));
            // After the gap at index 19, the run of Hardwarecontainer_T_out starts. That second
            // item occurs only in group 9. The run ends at (9, 37), the highest second key number
            // in the whole table.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 20), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 21), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 22), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 23), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 24), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 25), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 26), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 27), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 28), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 29), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 30), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 31), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 32), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 33), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 34), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 35), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 36), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(9, 37), new Tuple<EDataType, EDataType>(EDataType.Vitalwerte, EDataType.Hardwarecontainer_T_out));

            // alles, was am Diodenmodul A_1_0_E_X anliegt

            this._EndpointMapping.Add(new Tuple<ushort, ushort>(10, 0), new Tuple<EDataType, EDataType>(EDataType.Diodenmodul, EDataType.None));
            // Group 10 has two keys, (10, 0) and (10, 1), both with second item None. Groups 11
            // and 12 have no entries, so the next key added is (13, 0).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(10, 1), new Tuple<EDataType, EDataType>(EDataType.Diodenmodul, EDataType.None));

            // Group 13 covers indices 0 to 19 (twenty keys), all with first item
            // ErweiterterKlappenschrank. The second item is None at 0, 1, 3 to 6, 8 and 9. It is
            // AutoLaufzeitreduktion at 2, Hardwarecontainer_F_out at 7, Dunkelbetrieb at 10 to 13
            // and ALRVarberechnungDurchTimingHS at 14. At 15 to 19 it equals the first item. Group
            // 45 follows the same layout, with one extra row inserted at index 8.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 0), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 1), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 2), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.AutoLaufzeitreduktion));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 3), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 4), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 5), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 6), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.None));
            // Hardwarecontainer_F_out is the second item of four keys: (13, 7), (45, 7), (50, 7)
            // and (48, 8).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 7), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.Hardwarecontainer_F_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 8), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 9), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.None));
            // Keys (13, 10) to (13, 13) share (ErweiterterKlappenschrank, Dunkelbetrieb). In
            // groups 45 and 50 the same run sits one index higher, at 11 to 14.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 10), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 11), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 12), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 13), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 14), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.ALRVarberechnungDurchTimingHS));
            // From (13, 15) to (13, 19) the second item equals the first. The same happens in
            // groups 24, 42, 43, 44, 45, 48 and 50, so a pair with two equal items is an ordinary
            // entry in this table.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 15), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.ErweiterterKlappenschrank));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 16), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.ErweiterterKlappenschrank));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 17), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.ErweiterterKlappenschrank));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 18), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.ErweiterterKlappenschrank));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(13, 19), new Tuple<EDataType, EDataType>(EDataType.ErweiterterKlappenschrank, EDataType.ErweiterterKlappenschrank));

            // alles, was am Dimmersteuermodul anliegt

            this._EndpointMapping.Add(new Tuple<ushort, ushort>(14, 0), new Tuple<EDataType, EDataType>(EDataType.Dimmersteuermodul, EDataType.None));
            // Group 14 holds only (14, 0) and (14, 1), both mapping to Dimmersteuermodul with
            // second item None.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(14, 1), new Tuple<EDataType, EDataType>(EDataType.Dimmersteuermodul, EDataType.None));

            // alles, was am Dimmermodul anliegt

            this._EndpointMapping.Add(new Tuple<ushort, ushort>(15, 0), new Tuple<EDataType, EDataType>(EDataType.Dimmermodul, EDataType.None));
            // Group 15 holds only (15, 0) and (15, 1) for Dimmermodul, both with second item None.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(15, 1), new Tuple<EDataType, EDataType>(EDataType.Dimmermodul, EDataType.None));
            // Group 16 starts directly after group 15 and holds keys 0, 2 and 3, all mapping to
            // (TEDMedientechnik, None). There is no entry for (16, 1).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(16, 0), new Tuple<EDataType, EDataType>(EDataType.TEDMedientechnik, EDataType.None));

            // (16, 2) follows (16, 0) after the gap at index 1. Its value is the same as at the
            // other two keys of the group.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(16, 2), new Tuple<EDataType, EDataType>(EDataType.TEDMedientechnik, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(16, 3), new Tuple<EDataType, EDataType>(EDataType.TEDMedientechnik, EDataType.None));

            // Groups 17 to 19 have no entries. Group 20 has seven keys, 0 to 6, every one mapping
            // to (TEDGroom, None).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(20, 0), new Tuple<EDataType, EDataType>(EDataType.TEDGroom, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(20, 1), new Tuple<EDataType, EDataType>(EDataType.TEDGroom, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(20, 2), new Tuple<EDataType, EDataType>(EDataType.TEDGroom, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(20, 3), new Tuple<EDataType, EDataType>(EDataType.TEDGroom, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(20, 4), new Tuple<EDataType, EDataType>(EDataType.TEDGroom, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(20, 5), new Tuple<EDataType, EDataType>(EDataType.TEDGroom, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(20, 6), new Tuple<EDataType, EDataType>(EDataType.TEDGroom, EDataType.None));

            // Umdrehungszähler is the first item of both keys in group 21. It also heads the
            // even-indexed keys of groups 31 and 32.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(21, 0), new Tuple<EDataType, EDataType>(EDataType.Umdrehungszähler, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(21, 1), new Tuple<EDataType, EDataType>(EDataType.Umdrehungszähler, EDataType.None));

            // (23, 0) is the only entry whose first item is None; every other key has a first item
            // other than None. Finding this key therefore yields a pair with no type in either
            // item. Group 22 has no entries.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(23, 0), new Tuple<EDataType, EDataType>(EDataType.None, EDataType.None));

            // Group 24 holds keys 0, 1 and 4 to 13 (twelve keys), with no entries at 2 and 3. At
            // 0, 1, 5 and 11, where group 1 has None, the second item here is
            // TechnikDisplayBinary, equal to the first. (24, 0) is the only key with second number
            // 0 whose second item is not None.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(24, 0), new Tuple<EDataType, EDataType>(EDataType.TechnikDisplayBinary, EDataType.TechnikDisplayBinary));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(24, 1), new Tuple<EDataType, EDataType>(EDataType.TechnikDisplayBinary, EDataType.TechnikDisplayBinary));
            // (24, 4) follows the gap at 2 and 3. From here the second items match group 1 at
            // indices 4, 6, 7 to 10, 12 and 13.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(24, 4), new Tuple<EDataType, EDataType>(EDataType.TechnikDisplayBinary, EDataType.ALRVarazukunftsmesse));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(24, 5), new Tuple<EDataType, EDataType>(EDataType.TechnikDisplayBinary, EDataType.TechnikDisplayBinary));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(24, 6), new Tuple<EDataType, EDataType>(EDataType.TechnikDisplayBinary, EDataType.ALRVarberechnungDurchTimingHS));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(24, 7), new Tuple<EDataType, EDataType>(EDataType.TechnikDisplayBinary, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(24, 8), new Tuple<EDataType, EDataType>(EDataType.TechnikDisplayBinary, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(24, 9), new Tuple<EDataType, EDataType>(EDataType.TechnikDisplayBinary, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(24, 10), new Tuple<EDataType, EDataType>(EDataType.TechnikDisplayBinary, EDataType.Dunkelbetrieb));
            // (24, 11) again maps TechnikDisplayBinary to itself, where (1, 11) and (38, 11) have
            // None.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(24, 11), new Tuple<EDataType, EDataType>(EDataType.TechnikDisplayBinary, EDataType.TechnikDisplayBinary));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(24, 12), new Tuple<EDataType, EDataType>(EDataType.TechnikDisplayBinary, EDataType.Bedienung));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(24, 13), new Tuple<EDataType, EDataType>(EDataType.TechnikDisplayBinary, EDataType.DMXGobosteuerung));
            // Groups 25 and 26 follow group 24 without a break. Group 25 has keys 0 and 1 for
            // BimmelbahnSelector, and group 26 has keys 0 to 2 for PresetScript. All of them have
            // second item None.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(25, 0), new Tuple<EDataType, EDataType>(EDataType.BimmelbahnSelector, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(25, 1), new Tuple<EDataType, EDataType>(EDataType.BimmelbahnSelector, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(26, 0), new Tuple<EDataType, EDataType>(EDataType.PresetScript, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(26, 1), new Tuple<EDataType, EDataType>(EDataType.PresetScript, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(26, 2), new Tuple<EDataType, EDataType>(EDataType.PresetScript, EDataType.None));

            // Group 27 has no entries. Group 28 covers indices 0 to 9, with first item
            // SzenenpresetnummerPowerlightTED at every index except 8. The second item is None
            // except at 4 and 8.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(28, 0), new Tuple<EDataType, EDataType>(EDataType.SzenenpresetnummerPowerlightTED, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(28, 1), new Tuple<EDataType, EDataType>(EDataType.SzenenpresetnummerPowerlightTED, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(28, 2), new Tuple<EDataType, EDataType>(EDataType.SzenenpresetnummerPowerlightTED, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(28, 3), new Tuple<EDataType, EDataType>(EDataType.SzenenpresetnummerPowerlightTED, EDataType.None));
            // (28, 4) is one of the eight keys carrying ALRVarberechnungDurchTimingHS, and the
            // only one in group 28.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(28, 4), new Tuple<EDataType, EDataType>(EDataType.SzenenpresetnummerPowerlightTED, EDataType.ALRVarberechnungDurchTimingHS));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(28, 5), new Tuple<EDataType, EDataType>(EDataType.SzenenpresetnummerPowerlightTED, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(28, 6), new Tuple<EDataType, EDataType>(EDataType.SzenenpresetnummerPowerlightTED, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(28, 7), new Tuple<EDataType, EDataType>(EDataType.SzenenpresetnummerPowerlightTED, EDataType.None));
            // Like (3, 2), this key breaks its group's first item. (28, 8) yields
            // (DigitalAnalogConverter, Konstantlichtdimmer), while its neighbours (28, 7) and (28,
            // 9) yield SzenenpresetnummerPowerlightTED with None. Konstantlichtdimmer occurs
            // nowhere else. DigitalAnalogConverter is the first item of group 33.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(28, 8), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverter, EDataType.Konstantlichtdimmer));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(28, 9), new Tuple<EDataType, EDataType>(EDataType.SzenenpresetnummerPowerlightTED, EDataType.None));

            // Group 29 has five keys, 0 to 4, all mapping to (RebootScript, None).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(29, 0), new Tuple<EDataType, EDataType>(EDataType.RebootScript, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(29, 1), new Tuple<EDataType, EDataType>(EDataType.RebootScript, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(29, 2), new Tuple<EDataType, EDataType>(EDataType.RebootScript, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(29, 3), new Tuple<EDataType, EDataType>(EDataType.RebootScript, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(29, 4), new Tuple<EDataType, EDataType>(EDataType.RebootScript, EDataType.None));

            // Group 30 has the same shape as group 29: five keys, 0 to 4, all mapping to
            // (StartStopCamera, None).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(30, 0), new Tuple<EDataType, EDataType>(EDataType.StartStopCamera, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(30, 1), new Tuple<EDataType, EDataType>(EDataType.StartStopCamera, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(30, 2), new Tuple<EDataType, EDataType>(EDataType.StartStopCamera, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(30, 3), new Tuple<EDataType, EDataType>(EDataType.StartStopCamera, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(30, 4), new Tuple<EDataType, EDataType>(EDataType.StartStopCamera, EDataType.None));

            // In group 31 the first item alternates with the index. Even indices give
            // Umdrehungszähler and odd ones TimingModul, and the second item is always None. For
            // example, (31, 2) yields (Umdrehungszähler, None) and (31, 3) yields (TimingModul,
            // None).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(31, 0), new Tuple<EDataType, EDataType>(EDataType.Umdrehungszähler, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(31, 1), new Tuple<EDataType, EDataType>(EDataType.TimingModul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(31, 2), new Tuple<EDataType, EDataType>(EDataType.Umdrehungszähler, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(31, 3), new Tuple<EDataType, EDataType>(EDataType.TimingModul, EDataType.None));

            // Group 32 repeats group 31 exactly. Keys (32, 0) to (32, 3) alternate
            // Umdrehungszähler and TimingModul with second item None, so the two groups differ
            // only in their key.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(32, 0), new Tuple<EDataType, EDataType>(EDataType.Umdrehungszähler, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(32, 1), new Tuple<EDataType, EDataType>(EDataType.TimingModul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(32, 2), new Tuple<EDataType, EDataType>(EDataType.Umdrehungszähler, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(32, 3), new Tuple<EDataType, EDataType>(EDataType.TimingModul, EDataType.None));

            // Group 33 holds thirteen keys, 0 to 12, all mapping to (DigitalAnalogConverter,
            // None). It is the largest group in which no second item differs from None.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(33, 0), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverter, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(33, 1), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverter, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(33, 2), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverter, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(33, 3), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverter, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(33, 4), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverter, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(33, 5), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverter, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(33, 6), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverter, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(33, 7), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverter, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(33, 8), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverter, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(33, 9), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverter, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(33, 10), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverter, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(33, 11), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverter, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(33, 12), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverter, EDataType.None));

            // Group 34 has seven keys, 0 to 6, with first item Hardwarecontainer_B_T_Feedback.
            // Only (34, 2) has a second item other than None. Group 35 has the same shape with
            // TimingModul as its first item.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(34, 0), new Tuple<EDataType, EDataType>(EDataType.Hardwarecontainer_B_T_Feedback, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(34, 1), new Tuple<EDataType, EDataType>(EDataType.Hardwarecontainer_B_T_Feedback, EDataType.None));
            // Balkendrehung is the second item of three keys: (34, 2), (35, 2) and (146, 5).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(34, 2), new Tuple<EDataType, EDataType>(EDataType.Hardwarecontainer_B_T_Feedback, EDataType.Balkendrehung));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(34, 3), new Tuple<EDataType, EDataType>(EDataType.Hardwarecontainer_B_T_Feedback, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(34, 4), new Tuple<EDataType, EDataType>(EDataType.Hardwarecontainer_B_T_Feedback, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(34, 5), new Tuple<EDataType, EDataType>(EDataType.Hardwarecontainer_B_T_Feedback, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(34, 6), new Tuple<EDataType, EDataType>(EDataType.Hardwarecontainer_B_T_Feedback, EDataType.None));

            // Group 35 maps keys 0 to 6 to TimingModul, the same type that heads the odd keys of
            // groups 31 and 32. Only (35, 2) has a second item other than None.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(35, 0), new Tuple<EDataType, EDataType>(EDataType.TimingModul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(35, 1), new Tuple<EDataType, EDataType>(EDataType.TimingModul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(35, 2), new Tuple<EDataType, EDataType>(EDataType.TimingModul, EDataType.Balkendrehung));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(35, 3), new Tuple<EDataType, EDataType>(EDataType.TimingModul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(35, 4), new Tuple<EDataType, EDataType>(EDataType.TimingModul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(35, 5), new Tuple<EDataType, EDataType>(EDataType.TimingModul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(35, 6), new Tuple<EDataType, EDataType>(EDataType.TimingModul, EDataType.None));

            // Group 36 holds only (36, 0) and (36, 1), both mapping to (BdEAusgang, None).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(36, 0), new Tuple<EDataType, EDataType>(EDataType.BdEAusgang, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(36, 1), new Tuple<EDataType, EDataType>(EDataType.BdEAusgang, EDataType.None));

            // Group 37 holds only two keys, 0 and 1, both mapping to (BDSysMessageLine1, None),
            // whereas group 38 holds thirteen.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(37, 0), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine1, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(37, 1), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine1, EDataType.None));

            // Group 38 covers indices 0 to 12 with first item BDSysMessageLine2. Its second items
            // equal those of group 1 index for index. Unlike group 1 it has no key at index 13, so
            // (38, 13) has no entry, while (1, 13) does.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(38, 0), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine2, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(38, 1), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine2, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(38, 2), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine2, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(38, 3), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine2, EDataType.AutoLaufzeitreduktion));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(38, 4), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine2, EDataType.ALRVarazukunftsmesse));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(38, 5), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine2, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(38, 6), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine2, EDataType.ALRVarberechnungDurchTimingHS));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(38, 7), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine2, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(38, 8), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine2, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(38, 9), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine2, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(38, 10), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine2, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(38, 11), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine2, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(38, 12), new Tuple<EDataType, EDataType>(EDataType.BDSysMessageLine2, EDataType.Bedienung));

            // Group 39 covers indices 0 to 18 (nineteen keys) with first item
            // EbSzenenempfängerTEDBimmelbahn. Its second items equal those of group 9 over the
            // same indices, except at index 3. Index 2 is Hardwarecontainer_A_in and the run 4 to
            // 18 is Dunkelbetrieb.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 0), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 1), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 2), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Hardwarecontainer_A_in));
            // (39, 3) carries Hardwarecontainer_B_EB, a second item that occurs only here, where
            // (9, 3) has Auslösereduin.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 3), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Hardwarecontainer_B_EB));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 4), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 5), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 6), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 7), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 8), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 9), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 10), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 11), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 12), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 13), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 14), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 15), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 16), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 17), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(39, 18), new Tuple<EDataType, EDataType>(EDataType.EbSzenenempfängerTEDBimmelbahn, EDataType.Dunkelbetrieb));

            // Group 40 holds four keys: 0, 1, 7 and 6, added in that order. There are no entries
            // for indices 2 to 5. The second items at 6 and 7 are the same as at (7, 6) and (7,
            // 7).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(40, 0), new Tuple<EDataType, EDataType>(EDataType.AnalogeuingangTEDMedientechnik, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(40, 1), new Tuple<EDataType, EDataType>(EDataType.AnalogeuingangTEDMedientechnik, EDataType.None));
            // (40, 7) is added before (40, 6). Keys are matched by value, so this order changes
            // nothing for a lookup by key.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(40, 7), new Tuple<EDataType, EDataType>(EDataType.AnalogeuingangTEDMedientechnik, EDataType.Hardwarecontainer_D_in));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(40, 6), new Tuple<EDataType, EDataType>(EDataType.AnalogeuingangTEDMedientechnik, EDataType.Hardwarecontainer_A_out));

            // Group 41 has the same four keys, in the same order, and the same second items as
            // group 40. Only the first item differs: SzenenpresetnummerTEDBimmelbahn.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(41, 0), new Tuple<EDataType, EDataType>(EDataType.SzenenpresetnummerTEDBimmelbahn, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(41, 1), new Tuple<EDataType, EDataType>(EDataType.SzenenpresetnummerTEDBimmelbahn, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(41, 7), new Tuple<EDataType, EDataType>(EDataType.SzenenpresetnummerTEDBimmelbahn, EDataType.Hardwarecontainer_D_in));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(41, 6), new Tuple<EDataType, EDataType>(EDataType.SzenenpresetnummerTEDBimmelbahn, EDataType.Hardwarecontainer_A_out));

            // Group 42 has keys 0 to 4. Index 0 has None as the second item, and indices 1 to 4
            // map WeichenstellungBimmelbahn to itself.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(42, 0), new Tuple<EDataType, EDataType>(EDataType.WeichenstellungBimmelbahn, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(42, 1), new Tuple<EDataType, EDataType>(EDataType.WeichenstellungBimmelbahn, EDataType.WeichenstellungBimmelbahn));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(42, 2), new Tuple<EDataType, EDataType>(EDataType.WeichenstellungBimmelbahn, EDataType.WeichenstellungBimmelbahn));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(42, 3), new Tuple<EDataType, EDataType>(EDataType.WeichenstellungBimmelbahn, EDataType.WeichenstellungBimmelbahn));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(42, 4), new Tuple<EDataType, EDataType>(EDataType.WeichenstellungBimmelbahn, EDataType.WeichenstellungBimmelbahn));

            // Group 43 has the same shape as group 42: index 0 has None, and indices 1 to 4 pair
            // CrowdControllDisplayGroomWS with itself.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(43, 0), new Tuple<EDataType, EDataType>(EDataType.CrowdControllDisplayGroomWS, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(43, 1), new Tuple<EDataType, EDataType>(EDataType.CrowdControllDisplayGroomWS, EDataType.CrowdControllDisplayGroomWS));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(43, 2), new Tuple<EDataType, EDataType>(EDataType.CrowdControllDisplayGroomWS, EDataType.CrowdControllDisplayGroomWS));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(43, 3), new Tuple<EDataType, EDataType>(EDataType.CrowdControllDisplayGroomWS, EDataType.CrowdControllDisplayGroomWS));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(43, 4), new Tuple<EDataType, EDataType>(EDataType.CrowdControllDisplayGroomWS, EDataType.CrowdControllDisplayGroomWS));

            // Group 44 follows the same shape with CrowdControllDisplayGroomESS, but reaches index
            // 5, one key more than group 43.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(44, 0), new Tuple<EDataType, EDataType>(EDataType.CrowdControllDisplayGroomESS, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(44, 1), new Tuple<EDataType, EDataType>(EDataType.CrowdControllDisplayGroomESS, EDataType.CrowdControllDisplayGroomESS));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(44, 2), new Tuple<EDataType, EDataType>(EDataType.CrowdControllDisplayGroomESS, EDataType.CrowdControllDisplayGroomESS));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(44, 3), new Tuple<EDataType, EDataType>(EDataType.CrowdControllDisplayGroomESS, EDataType.CrowdControllDisplayGroomESS));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(44, 4), new Tuple<EDataType, EDataType>(EDataType.CrowdControllDisplayGroomESS, EDataType.CrowdControllDisplayGroomESS));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(44, 5), new Tuple<EDataType, EDataType>(EDataType.CrowdControllDisplayGroomESS, EDataType.CrowdControllDisplayGroomESS));

            // Group 45 covers indices 0 to 20 (21 keys) with first item ApmStationv2. Up to index
            // 7 its second items equal those of group 13. Group 50 repeats group 45 exactly, with
            // Sicherheit in place of ApmStationv2.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 0), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 1), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 2), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.AutoLaufzeitreduktion));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 3), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 4), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 5), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 6), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 7), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.Hardwarecontainer_F_out));
            // (45, 8) maps ApmStationv2 to itself where (13, 8) has None. From here on, each key
            // (45, n) has the second item that group 13 holds at n − 1. For example, (45, 15)
            // carries ALRVarberechnungDurchTimingHS like (13, 14).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 8), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.ApmStationv2));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 9), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 10), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 11), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 12), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 13), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 14), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 15), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.ALRVarberechnungDurchTimingHS));
            // Keys (45, 16) to (45, 20) map ApmStationv2 to itself, one index higher than the
            // matching run (13, 15) to (13, 19).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 16), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.ApmStationv2));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 17), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.ApmStationv2));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 18), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.ApmStationv2));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 19), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.ApmStationv2));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(45, 20), new Tuple<EDataType, EDataType>(EDataType.ApmStationv2, EDataType.ApmStationv2));

            // Group 46 has no entries. Group 47 covers indices 0 to 9. The second item is
            // Dunkelbetrieb at 2 to 5 and None at 0, 1 and 6 to 9. Groups 49 and 51 have exactly
            // this shape with their own first items.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(47, 0), new Tuple<EDataType, EDataType>(EDataType.USVleistungsreduktion, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(47, 1), new Tuple<EDataType, EDataType>(EDataType.USVleistungsreduktion, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(47, 2), new Tuple<EDataType, EDataType>(EDataType.USVleistungsreduktion, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(47, 3), new Tuple<EDataType, EDataType>(EDataType.USVleistungsreduktion, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(47, 4), new Tuple<EDataType, EDataType>(EDataType.USVleistungsreduktion, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(47, 5), new Tuple<EDataType, EDataType>(EDataType.USVleistungsreduktion, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(47, 6), new Tuple<EDataType, EDataType>(EDataType.USVleistungsreduktion, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(47, 7), new Tuple<EDataType, EDataType>(EDataType.USVleistungsreduktion, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(47, 8), new Tuple<EDataType, EDataType>(EDataType.USVleistungsreduktion, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(47, 9), new Tuple<EDataType, EDataType>(EDataType.USVleistungsreduktion, EDataType.None));
            // Group 50 is added before groups 48 and 49, which has no effect on lookups by key.
            // Its 21 keys repeat group 45 row for row, with Sicherheit as the first item and, at 8
            // and 16 to 20, also as the second item.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 0), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 1), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 2), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.AutoLaufzeitreduktion));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 3), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 4), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 5), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 6), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 7), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.Hardwarecontainer_F_out));
            // (50, 8) maps Sicherheit to itself. Group 48 puts the same kind of entry one index
            // higher, at (48, 9).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 8), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.Sicherheit));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 9), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 10), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 11), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 12), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 13), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 14), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 15), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.ALRVarberechnungDurchTimingHS));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 16), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.Sicherheit));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 17), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.Sicherheit));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 18), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.Sicherheit));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 19), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.Sicherheit));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(50, 20), new Tuple<EDataType, EDataType>(EDataType.Sicherheit, EDataType.Sicherheit));
            // Group 51 covers indices 0 to 9 with first item PositionierungGleichlaufsteuerung.
            // Its second items are the same as in group 47: Dunkelbetrieb at 2 to 5 and None
            // elsewhere.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(51, 0), new Tuple<EDataType, EDataType>(EDataType.PositionierungGleichlaufsteuerung, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(51, 1), new Tuple<EDataType, EDataType>(EDataType.PositionierungGleichlaufsteuerung, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(51, 2), new Tuple<EDataType, EDataType>(EDataType.PositionierungGleichlaufsteuerung, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(51, 3), new Tuple<EDataType, EDataType>(EDataType.PositionierungGleichlaufsteuerung, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(51, 4), new Tuple<EDataType, EDataType>(EDataType.PositionierungGleichlaufsteuerung, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(51, 5), new Tuple<EDataType, EDataType>(EDataType.PositionierungGleichlaufsteuerung, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(51, 6), new Tuple<EDataType, EDataType>(EDataType.PositionierungGleichlaufsteuerung, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(51, 7), new Tuple<EDataType, EDataType>(EDataType.PositionierungGleichlaufsteuerung, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(51, 8), new Tuple<EDataType, EDataType>(EDataType.PositionierungGleichlaufsteuerung, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(51, 9), new Tuple<EDataType, EDataType>(EDataType.PositionierungGleichlaufsteuerung, EDataType.None));
            // Group 48 covers indices 0 to 21 (22 keys) with first item Sicherheitupdatepdu. Its
            // keys are added in the order 0, 1, 3 to 6, 2, 8 to 21 and then 7, so the group is
            // complete only after the last of them.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 0), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 1), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.None));
            // (48, 3) carries AutoLaufzeitreduktion, the value group 50 has at index 2.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 3), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.AutoLaufzeitreduktion));
            // (48, 4) maps Sicherheitupdatepdu to itself, where (50, 3) has None.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 4), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.Sicherheitupdatepdu));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 5), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 6), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.None));
            // (48, 2) is added after (48, 6), not in index order. Its value, second item None, is
            // found by key regardless.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 2), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.None));
            // From here through (48, 21), each key (48, n) has the second item that group 50 holds
            // at n − 1. For example, (48, 8) carries Hardwarecontainer_F_out like (50, 7), and
            // (48, 16) carries ALRVarberechnungDurchTimingHS like (50, 15).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 8), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.Hardwarecontainer_F_out));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 9), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.Sicherheitupdatepdu));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 10), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 11), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 12), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 13), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 14), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 15), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 16), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.ALRVarberechnungDurchTimingHS));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 17), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.Sicherheitupdatepdu));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 18), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.Sicherheitupdatepdu));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 19), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.Sicherheitupdatepdu));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 20), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.Sicherheitupdatepdu));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 21), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.Sicherheitupdatepdu));
            // (48, 7) is added last and closes the gap left between 6 and 8. Its value maps
            // Sicherheitupdatepdu to itself, where (50, 6) has None.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(48, 7), new Tuple<EDataType, EDataType>(EDataType.Sicherheitupdatepdu, EDataType.Sicherheitupdatepdu));
            // Group 49 covers indices 0 to 9 with first item Notauslöser. It has the same second
            // items as groups 47 and 51: Dunkelbetrieb at 2 to 5 and None elsewhere.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(49, 0), new Tuple<EDataType, EDataType>(EDataType.Notauslöser, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(49, 1), new Tuple<EDataType, EDataType>(EDataType.Notauslöser, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(49, 2), new Tuple<EDataType, EDataType>(EDataType.Notauslöser, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(49, 3), new Tuple<EDataType, EDataType>(EDataType.Notauslöser, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(49, 4), new Tuple<EDataType, EDataType>(EDataType.Notauslöser, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(49, 5), new Tuple<EDataType, EDataType>(EDataType.Notauslöser, EDataType.Dunkelbetrieb));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(49, 6), new Tuple<EDataType, EDataType>(EDataType.Notauslöser, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(49, 7), new Tuple<EDataType, EDataType>(EDataType.Notauslöser, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(49, 8), new Tuple<EDataType, EDataType>(EDataType.Notauslöser, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(49, 9), new Tuple<EDataType, EDataType>(EDataType.Notauslöser, EDataType.None));
            // Group 146 holds twenty keys with first item DigitalAnalogConverterLS: 0, 1, 5 to 9,
            // 11, 13 to 20 and 22 to 25. There are no entries for indices 2, 3, 4, 10, 12 and 21.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 0), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 1), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.None));
            // (146, 5) carries Balkendrehung, the third key with that second item after (34, 2)
            // and (35, 2).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 5), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.Balkendrehung));
            // Statusmeldungen is the second item of (146, 6), (146, 15) and (146, 17), and appears
            // in no other group.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 6), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.Statusmeldungen));
            // (146, 7) and (146, 8) both carry Mutingmodul, the only keys in the table with that
            // second item.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 7), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.Mutingmodul));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 8), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.Mutingmodul));
            // (146, 9) is the only key whose second item is Hardwarecontainer_F_in.
            // Hardwarecontainer_F_out, by contrast, appears in four other groups.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 9), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.Hardwarecontainer_F_in));
            // The second item Umdrehungszähler2 at (146, 11) is the same type that is the first
            // item of group 148.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 11), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.Umdrehungszähler2));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 13), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 14), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 15), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.Statusmeldungen));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 16), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 17), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.Statusmeldungen));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 18), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 19), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 20), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.None));
            // (146, 22) follows the gap at index 21. The run 22 to 25 all maps to second item
            // None, and (146, 25) is the group's last key.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 22), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 23), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 24), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(146, 25), new Tuple<EDataType, EDataType>(EDataType.DigitalAnalogConverterLS, EDataType.None));
            // Group 147 holds nine keys, 0, 1, 2 and 5 to 10, with first item Verriegelungsmodul.
            // There are no entries for indices 3 and 4. All second items are None except at 8 and
            // 10.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(147, 0), new Tuple<EDataType, EDataType>(EDataType.Verriegelungsmodul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(147, 1), new Tuple<EDataType, EDataType>(EDataType.Verriegelungsmodul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(147, 2), new Tuple<EDataType, EDataType>(EDataType.Verriegelungsmodul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(147, 5), new Tuple<EDataType, EDataType>(EDataType.Verriegelungsmodul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(147, 6), new Tuple<EDataType, EDataType>(EDataType.Verriegelungsmodul, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(147, 7), new Tuple<EDataType, EDataType>(EDataType.Verriegelungsmodul, EDataType.None));
            // (147, 8) carries Bewegungsauslösung, a second item that occurs only at this key.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(147, 8), new Tuple<EDataType, EDataType>(EDataType.Verriegelungsmodul, EDataType.Bewegungsauslösung));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(147, 9), new Tuple<EDataType, EDataType>(EDataType.Verriegelungsmodul, EDataType.None));
            // (147, 10) is the last key of group 147, and its second item Kippensollposition
            // occurs nowhere else.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(147, 10), new Tuple<EDataType, EDataType>(EDataType.Verriegelungsmodul, EDataType.Kippensollposition));
            // Group 148 holds only (148, 0) and (148, 1), both mapping to (Umdrehungszähler2,
            // None).
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(148, 0), new Tuple<EDataType, EDataType>(EDataType.Umdrehungszähler2, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(148, 1), new Tuple<EDataType, EDataType>(EDataType.Umdrehungszähler2, EDataType.None));
            // Group 10000 has the highest first key number in the table and still fits in a
            // ushort, whose range ends at 65535. Its three keys, 0 to 2, all map to
            // (CommonCommands, None), and they are the last entries added.
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(10000, 0), new Tuple<EDataType, EDataType>(EDataType.CommonCommands, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(10000, 1), new Tuple<EDataType, EDataType>(EDataType.CommonCommands, EDataType.None));
            this._EndpointMapping.Add(new Tuple<ushort, ushort>(10000, 2), new Tuple<EDataType, EDataType>(EDataType.CommonCommands, EDataType.None));
        }

        #endregion // -- Methods --
    }

    #endregion // -- class CommandConverter --
}
