/*
 * Turns one divider's settings into a single XML element and appends it to a parent element
 * supplied by the caller. The values come from the wrapped `_Divider` data object. Scalar fields
 * are written as attributes first, then two fixed runs of 100 indexed attributes for the subroom
 * lists on each side. After that come any attributes and child elements held in the
 * `_UnknownAttributes` and `_UnknownNodes` collections, so data read in earlier can be written
 * back out. The LocationID member writes its own child element between the unknown attributes and
 * the unknown child elements. The result is a boolean: true when the element was built and
 * attached, false when any step failed, in which case the parent is left without the new element.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;


namespace DmsProtocol_V1
{
    public partial class CDivider : DmsProtocol_V1.IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Builds the element in a local `node` and only adds it to `rootNode` as the final step,
        /// so a failure part way through never leaves a half-written divider in the caller's tree.
        /// `rootNode` is passed by ref but is only used for a single `Add`. `name` becomes a prefix
        /// on the element name. `index` is stored as an attribute so a reader can restore list
        /// order. Returns true on success. Returns false if LocationID reports failure or if any
        /// exception is raised while building.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            // Starts at true and is only ever combined with `&=` or set to false, so once a step
            // fails the method cannot report success.
            bool split = true;
            // Everything runs inside this try, so any exception becomes a false result instead of
            // reaching the caller. That includes a null `_Divider`, or a subroom collection with
            // fewer than 100 entries, which throws at the first index past its end.
            try
            {
                // With the default empty name the element is called "Divider". A name of "Main"
                // gives "Main_Divider". A null name fails the equality test, and null concatenates
                // as empty text, so the element is named "_Divider".
                XElement node = new XElement(name == "" ? "Divider" : name + "_Divider");
                // The UInt32 index is written as plain decimal text; for example, index 3 becomes
                // XmlArrayIndex="3". With the default argument every divider gets "0" unless the
                // caller passes its position.
                node.SetAttributeValue("XmlArrayIndex", index);
                // LINQ to XML's SetAttributeValue removes or skips the attribute when the value is
                // null, so a divider whose Name is null produces no Name attribute at all rather
                // than an empty one.
                node.SetAttributeValue("Name", this._Divider.Name);

                // Scalar settings follow in a fixed order. Attribute order has no meaning in XML,
                // but keeping it stable makes the saved files easier to compare.
                node.SetAttributeValue("ID", this._Divider.ID);
                // Boolean values are converted by LINQ to XML into the lowercase text "true" or
                // "false", which is the form XmlConvert reads back.
                node.SetAttributeValue("FixedState", this._Divider.FixedState);
                node.SetAttributeValue("DefaultClosed", this._Divider.DefaultClosed);
                // The four edge values Left, Right, Top and Bottom are written one after another
                // as separate attributes, each holding the value's text form. No check is made
                // that Left is below Right or Top below Bottom.
                node.SetAttributeValue("Left", this._Divider.Left);
                node.SetAttributeValue("Right", this._Divider.Right);
                node.SetAttributeValue("Top", this._Divider.Top);
                node.SetAttributeValue("Bottom", this._Divider.Bottom);
                // The pin identifier is written as is, and a zero value is written like any other
                // number. Whatever reads this file has to decide whether a given pin value means
                // no pin.
                node.SetAttributeValue("GPIOPinID", this._Divider.GPIOPinID);

                // This flag sits next to the pin identifier. It is written independently of it, so
                // it appears even when the pin value is one that the reader treats as unused.
                node.SetAttributeValue("DividerOpenOnHigh", this._Divider.DividerOpenOnHigh);

                // Each of the 100 left-side slots becomes its own attribute, and the numeric
                // suffix equals the array index. For example, SubroomsToLeft[7] is written as
                // SubroomsToLeft_7, and SubroomsToLeft[99] as SubroomsToLeft_99. Every slot is
                // written whatever its value, so each divider element carries all 100 attributes.
                // If the slot count ever changes, these lines, the right-side block and any reader
                // must change together.
                node.SetAttributeValue("SubroomsToLeft_0", this._Divider.SubroomsToLeft[0]);
                node.SetAttributeValue("SubroomsToLeft_1", this._Divider.SubroomsToLeft[1]);
                node.SetAttributeValue("SubroomsToLeft_2", this._Divider.SubroomsToLeft[2]);
                node.SetAttributeValue("SubroomsToLeft_3", this._Divider.SubroomsToLeft[3]);
                node.SetAttributeValue("SubroomsToLeft_4", this._Divider.SubroomsToLeft[4]);
                node.SetAttributeValue("SubroomsToLeft_5", this._Divider.SubroomsToLeft[5]);
                node.SetAttributeValue("SubroomsToLeft_6", this._Divider.SubroomsToLeft[6]);
                node.SetAttributeValue("SubroomsToLeft_7", this._Divider.SubroomsToLeft[7]);
                node.SetAttributeValue("SubroomsToLeft_8", this._Divider.SubroomsToLeft[8]);
                node.SetAttributeValue("SubroomsToLeft_9", this._Divider.SubroomsToLeft[9]);
                node.SetAttributeValue("SubroomsToLeft_10", this._Divider.SubroomsToLeft[10]);
                node.SetAttributeValue("SubroomsToLeft_11", this._Divider.SubroomsToLeft[11]);
                node.SetAttributeValue("SubroomsToLeft_12", this._Divider.SubroomsToLeft[12]);
                node.SetAttributeValue("SubroomsToLeft_13", this._Divider.SubroomsToLeft[13]);
                node.SetAttributeValue("SubroomsToLeft_14", this._Divider.SubroomsToLeft[14]);
                node.SetAttributeValue("SubroomsToLeft_15", this._Divider.SubroomsToLeft[15]);
                node.SetAttributeValue("SubroomsToLeft_16", this._Divider.SubroomsToLeft[16]);
                node.SetAttributeValue("SubroomsToLeft_17", this._Divider.SubroomsToLeft[17]);
                node.SetAttributeValue("SubroomsToLeft_18", this._Divider.SubroomsToLeft[18]);
                node.SetAttributeValue("SubroomsToLeft_19", this._Divider.SubroomsToLeft[19]);
                node.SetAttributeValue("SubroomsToLeft_20", this._Divider.SubroomsToLeft[20]);
                node.SetAttributeValue("SubroomsToLeft_21", this._Divider.SubroomsToLeft[21]);
                node.SetAttributeValue("SubroomsToLeft_22", this._Divider.SubroomsToLeft[22]);
                node.SetAttributeValue("SubroomsToLeft_23", this._Divider.SubroomsToLeft[23]);
                node.SetAttributeValue("SubroomsToLeft_24", this._Divider.SubroomsToLeft[24]);
                node.SetAttributeValue("SubroomsToLeft_25", this._Divider.SubroomsToLeft[25]);
                node.SetAttributeValue("SubroomsToLeft_26", this._Divider.SubroomsToLeft[26]);
                node.SetAttributeValue("SubroomsToLeft_27", this._Divider.SubroomsToLeft[27]);
                node.SetAttributeValue("SubroomsToLeft_28", this._Divider.SubroomsToLeft[28]);
                node.SetAttributeValue("SubroomsToLeft_29", this._Divider.SubroomsToLeft[29]);
                node.SetAttributeValue("SubroomsToLeft_30", this._Divider.SubroomsToLeft[30]);
                node.SetAttributeValue("SubroomsToLeft_31", this._Divider.SubroomsToLeft[31]);
                node.SetAttributeValue("SubroomsToLeft_32", this._Divider.SubroomsToLeft[32]);
                node.SetAttributeValue("SubroomsToLeft_33", this._Divider.SubroomsToLeft[33]);
                node.SetAttributeValue("SubroomsToLeft_34", this._Divider.SubroomsToLeft[34]);
                node.SetAttributeValue("SubroomsToLeft_35", this._Divider.SubroomsToLeft[35]);
                node.SetAttributeValue("SubroomsToLeft_36", this._Divider.SubroomsToLeft[36]);
                node.SetAttributeValue("SubroomsToLeft_37", this._Divider.SubroomsToLeft[37]);
                node.SetAttributeValue("SubroomsToLeft_38", this._Divider.SubroomsToLeft[38]);
                node.SetAttributeValue("SubroomsToLeft_39", this._Divider.SubroomsToLeft[39]);
                node.SetAttributeValue("SubroomsToLeft_40", this._Divider.SubroomsToLeft[40]);
                node.SetAttributeValue("SubroomsToLeft_41", this._Divider.SubroomsToLeft[41]);
                node.SetAttributeValue("SubroomsToLeft_42", this._Divider.SubroomsToLeft[42]);
                node.SetAttributeValue("SubroomsToLeft_43", this._Divider.SubroomsToLeft[43]);
                node.SetAttributeValue("SubroomsToLeft_44", this._Divider.SubroomsToLeft[44]);
                node.SetAttributeValue("SubroomsToLeft_45", this._Divider.SubroomsToLeft[45]);
                node.SetAttributeValue("SubroomsToLeft_46", this._Divider.SubroomsToLeft[46]);
                node.SetAttributeValue("SubroomsToLeft_47", this._Divider.SubroomsToLeft[47]);
                node.SetAttributeValue("SubroomsToLeft_48", this._Divider.SubroomsToLeft[48]);
                node.SetAttributeValue("SubroomsToLeft_49", this._Divider.SubroomsToLeft[49]);
                node.SetAttributeValue("SubroomsToLeft_50", this._Divider.SubroomsToLeft[50]);
                node.SetAttributeValue("SubroomsToLeft_51", this._Divider.SubroomsToLeft[51]);
                node.SetAttributeValue("SubroomsToLeft_52", this._Divider.SubroomsToLeft[52]);
                node.SetAttributeValue("SubroomsToLeft_53", this._Divider.SubroomsToLeft[53]);
                node.SetAttributeValue("SubroomsToLeft_54", this._Divider.SubroomsToLeft[54]);
                node.SetAttributeValue("SubroomsToLeft_55", this._Divider.SubroomsToLeft[55]);
                node.SetAttributeValue("SubroomsToLeft_56", this._Divider.SubroomsToLeft[56]);
                node.SetAttributeValue("SubroomsToLeft_57", this._Divider.SubroomsToLeft[57]);
                node.SetAttributeValue("SubroomsToLeft_58", this._Divider.SubroomsToLeft[58]);
                node.SetAttributeValue("SubroomsToLeft_59", this._Divider.SubroomsToLeft[59]);
                node.SetAttributeValue("SubroomsToLeft_60", this._Divider.SubroomsToLeft[60]);
                node.SetAttributeValue("SubroomsToLeft_61", this._Divider.SubroomsToLeft[61]);
                node.SetAttributeValue("SubroomsToLeft_62", this._Divider.SubroomsToLeft[62]);
                node.SetAttributeValue("SubroomsToLeft_63", this._Divider.SubroomsToLeft[63]);
                node.SetAttributeValue("SubroomsToLeft_64", this._Divider.SubroomsToLeft[64]);
                node.SetAttributeValue("SubroomsToLeft_65", this._Divider.SubroomsToLeft[65]);
                node.SetAttributeValue("SubroomsToLeft_66", this._Divider.SubroomsToLeft[66]);
                node.SetAttributeValue("SubroomsToLeft_67", this._Divider.SubroomsToLeft[67]);
                node.SetAttributeValue("SubroomsToLeft_68", this._Divider.SubroomsToLeft[68]);
                node.SetAttributeValue("SubroomsToLeft_69", this._Divider.SubroomsToLeft[69]);
                node.SetAttributeValue("SubroomsToLeft_70", this._Divider.SubroomsToLeft[70]);
                node.SetAttributeValue("SubroomsToLeft_71", this._Divider.SubroomsToLeft[71]);
                node.SetAttributeValue("SubroomsToLeft_72", this._Divider.SubroomsToLeft[72]);
                node.SetAttributeValue("SubroomsToLeft_73", this._Divider.SubroomsToLeft[73]);
                node.SetAttributeValue("SubroomsToLeft_74", this._Divider.SubroomsToLeft[74]);
                node.SetAttributeValue("SubroomsToLeft_75", this._Divider.SubroomsToLeft[75]);
                node.SetAttributeValue("SubroomsToLeft_76", this._Divider.SubroomsToLeft[76]);
                node.SetAttributeValue("SubroomsToLeft_77", this._Divider.SubroomsToLeft[77]);
                node.SetAttributeValue("SubroomsToLeft_78", this._Divider.SubroomsToLeft[78]);
                node.SetAttributeValue("SubroomsToLeft_79", this._Divider.SubroomsToLeft[79]);
                node.SetAttributeValue("SubroomsToLeft_80", this._Divider.SubroomsToLeft[80]);
                node.SetAttributeValue("SubroomsToLeft_81", this._Divider.SubroomsToLeft[81]);
                node.SetAttributeValue("SubroomsToLeft_82", this._Divider.SubroomsToLeft[82]);
                node.SetAttributeValue("SubroomsToLeft_83", this._Divider.SubroomsToLeft[83]);
                node.SetAttributeValue("SubroomsToLeft_84", this._Divider.SubroomsToLeft[84]);
                node.SetAttributeValue("SubroomsToLeft_85", this._Divider.SubroomsToLeft[85]);
                node.SetAttributeValue("SubroomsToLeft_86", this._Divider.SubroomsToLeft[86]);
                node.SetAttributeValue("SubroomsToLeft_87", this._Divider.SubroomsToLeft[87]);
                node.SetAttributeValue("SubroomsToLeft_88", this._Divider.SubroomsToLeft[88]);
                node.SetAttributeValue("SubroomsToLeft_89", this._Divider.SubroomsToLeft[89]);
                node.SetAttributeValue("SubroomsToLeft_90", this._Divider.SubroomsToLeft[90]);
                node.SetAttributeValue("SubroomsToLeft_91", this._Divider.SubroomsToLeft[91]);
                node.SetAttributeValue("SubroomsToLeft_92", this._Divider.SubroomsToLeft[92]);
                node.SetAttributeValue("SubroomsToLeft_93", this._Divider.SubroomsToLeft[93]);
                node.SetAttributeValue("SubroomsToLeft_94", this._Divider.SubroomsToLeft[94]);
                node.SetAttributeValue("SubroomsToLeft_95", this._Divider.SubroomsToLeft[95]);
                node.SetAttributeValue("SubroomsToLeft_96", this._Divider.SubroomsToLeft[96]);
                node.SetAttributeValue("SubroomsToLeft_97", this._Divider.SubroomsToLeft[97]);
                node.SetAttributeValue("SubroomsToLeft_98", this._Divider.SubroomsToLeft[98]);
                node.SetAttributeValue("SubroomsToLeft_99", this._Divider.SubroomsToLeft[99]);

                // The right-side slots mirror the left-side block exactly: indices 0 to 99 map to
                // SubroomsToRight_0 through SubroomsToRight_99. Like the left side, these lines
                // index the collection directly, so it must hold at least 100 entries or the
                // enclosing try turns the failure into a false result.
                node.SetAttributeValue("SubroomsToRight_0", this._Divider.SubroomsToRight[0]);
                node.SetAttributeValue("SubroomsToRight_1", this._Divider.SubroomsToRight[1]);
                node.SetAttributeValue("SubroomsToRight_2", this._Divider.SubroomsToRight[2]);
                node.SetAttributeValue("SubroomsToRight_3", this._Divider.SubroomsToRight[3]);
                node.SetAttributeValue("SubroomsToRight_4", this._Divider.SubroomsToRight[4]);
                node.SetAttributeValue("SubroomsToRight_5", this._Divider.SubroomsToRight[5]);
                node.SetAttributeValue("SubroomsToRight_6", this._Divider.SubroomsToRight[6]);
                node.SetAttributeValue("SubroomsToRight_7", this._Divider.SubroomsToRight[7]);
                node.SetAttributeValue("SubroomsToRight_8", this._Divider.SubroomsToRight[8]);
                node.SetAttributeValue("SubroomsToRight_9", this._Divider.SubroomsToRight[9]);
                node.SetAttributeValue("SubroomsToRight_10", this._Divider.SubroomsToRight[10]);
                node.SetAttributeValue("SubroomsToRight_11", this._Divider.SubroomsToRight[11]);
                node.SetAttributeValue("SubroomsToRight_12", this._Divider.SubroomsToRight[12]);
                node.SetAttributeValue("SubroomsToRight_13", this._Divider.SubroomsToRight[13]);
                node.SetAttributeValue("SubroomsToRight_14", this._Divider.SubroomsToRight[14]);
                node.SetAttributeValue("SubroomsToRight_15", this._Divider.SubroomsToRight[15]);
                node.SetAttributeValue("SubroomsToRight_16", this._Divider.SubroomsToRight[16]);
                node.SetAttributeValue("SubroomsToRight_17", this._Divider.SubroomsToRight[17]);
                node.SetAttributeValue("SubroomsToRight_18", this._Divider.SubroomsToRight[18]);
                node.SetAttributeValue("SubroomsToRight_19", this._Divider.SubroomsToRight[19]);
                node.SetAttributeValue("SubroomsToRight_20", this._Divider.SubroomsToRight[20]);
                node.SetAttributeValue("SubroomsToRight_21", this._Divider.SubroomsToRight[21]);
                node.SetAttributeValue("SubroomsToRight_22", this._Divider.SubroomsToRight[22]);
                node.SetAttributeValue("SubroomsToRight_23", this._Divider.SubroomsToRight[23]);
                node.SetAttributeValue("SubroomsToRight_24", this._Divider.SubroomsToRight[24]);
                node.SetAttributeValue("SubroomsToRight_25", this._Divider.SubroomsToRight[25]);
                node.SetAttributeValue("SubroomsToRight_26", this._Divider.SubroomsToRight[26]);
                node.SetAttributeValue("SubroomsToRight_27", this._Divider.SubroomsToRight[27]);
                node.SetAttributeValue("SubroomsToRight_28", this._Divider.SubroomsToRight[28]);
                node.SetAttributeValue("SubroomsToRight_29", this._Divider.SubroomsToRight[29]);
                node.SetAttributeValue("SubroomsToRight_30", this._Divider.SubroomsToRight[30]);
                node.SetAttributeValue("SubroomsToRight_31", this._Divider.SubroomsToRight[31]);
                node.SetAttributeValue("SubroomsToRight_32", this._Divider.SubroomsToRight[32]);
                node.SetAttributeValue("SubroomsToRight_33", this._Divider.SubroomsToRight[33]);
                node.SetAttributeValue("SubroomsToRight_34", this._Divider.SubroomsToRight[34]);
                node.SetAttributeValue("SubroomsToRight_35", this._Divider.SubroomsToRight[35]);
                node.SetAttributeValue("SubroomsToRight_36", this._Divider.SubroomsToRight[36]);
                node.SetAttributeValue("SubroomsToRight_37", this._Divider.SubroomsToRight[37]);
                node.SetAttributeValue("SubroomsToRight_38", this._Divider.SubroomsToRight[38]);
                node.SetAttributeValue("SubroomsToRight_39", this._Divider.SubroomsToRight[39]);
                node.SetAttributeValue("SubroomsToRight_40", this._Divider.SubroomsToRight[40]);
                node.SetAttributeValue("SubroomsToRight_41", this._Divider.SubroomsToRight[41]);
                node.SetAttributeValue("SubroomsToRight_42", this._Divider.SubroomsToRight[42]);
                node.SetAttributeValue("SubroomsToRight_43", this._Divider.SubroomsToRight[43]);
                node.SetAttributeValue("SubroomsToRight_44", this._Divider.SubroomsToRight[44]);
                node.SetAttributeValue("SubroomsToRight_45", this._Divider.SubroomsToRight[45]);
                node.SetAttributeValue("SubroomsToRight_46", this._Divider.SubroomsToRight[46]);
                node.SetAttributeValue("SubroomsToRight_47", this._Divider.SubroomsToRight[47]);
                node.SetAttributeValue("SubroomsToRight_48", this._Divider.SubroomsToRight[48]);
                node.SetAttributeValue("SubroomsToRight_49", this._Divider.SubroomsToRight[49]);
                node.SetAttributeValue("SubroomsToRight_50", this._Divider.SubroomsToRight[50]);
                node.SetAttributeValue("SubroomsToRight_51", this._Divider.SubroomsToRight[51]);
                node.SetAttributeValue("SubroomsToRight_52", this._Divider.SubroomsToRight[52]);
                node.SetAttributeValue("SubroomsToRight_53", this._Divider.SubroomsToRight[53]);
                node.SetAttributeValue("SubroomsToRight_54", this._Divider.SubroomsToRight[54]);
                node.SetAttributeValue("SubroomsToRight_55", this._Divider.SubroomsToRight[55]);
                node.SetAttributeValue("SubroomsToRight_56", this._Divider.SubroomsToRight[56]);
                node.SetAttributeValue("SubroomsToRight_57", this._Divider.SubroomsToRight[57]);
                node.SetAttributeValue("SubroomsToRight_58", this._Divider.SubroomsToRight[58]);
                node.SetAttributeValue("SubroomsToRight_59", this._Divider.SubroomsToRight[59]);
                node.SetAttributeValue("SubroomsToRight_60", this._Divider.SubroomsToRight[60]);
                node.SetAttributeValue("SubroomsToRight_61", this._Divider.SubroomsToRight[61]);
                node.SetAttributeValue("SubroomsToRight_62", this._Divider.SubroomsToRight[62]);
                node.SetAttributeValue("SubroomsToRight_63", this._Divider.SubroomsToRight[63]);
                node.SetAttributeValue("SubroomsToRight_64", this._Divider.SubroomsToRight[64]);
                node.SetAttributeValue("SubroomsToRight_65", this._Divider.SubroomsToRight[65]);
                node.SetAttributeValue("SubroomsToRight_66", this._Divider.SubroomsToRight[66]);
                node.SetAttributeValue("SubroomsToRight_67", this._Divider.SubroomsToRight[67]);
                node.SetAttributeValue("SubroomsToRight_68", this._Divider.SubroomsToRight[68]);
                node.SetAttributeValue("SubroomsToRight_69", this._Divider.SubroomsToRight[69]);
                node.SetAttributeValue("SubroomsToRight_70", this._Divider.SubroomsToRight[70]);
                node.SetAttributeValue("SubroomsToRight_71", this._Divider.SubroomsToRight[71]);
                node.SetAttributeValue("SubroomsToRight_72", this._Divider.SubroomsToRight[72]);
                node.SetAttributeValue("SubroomsToRight_73", this._Divider.SubroomsToRight[73]);
                node.SetAttributeValue("SubroomsToRight_74", this._Divider.SubroomsToRight[74]);
                node.SetAttributeValue("SubroomsToRight_75", this._Divider.SubroomsToRight[75]);
                node.SetAttributeValue("SubroomsToRight_76", this._Divider.SubroomsToRight[76]);
                node.SetAttributeValue("SubroomsToRight_77", this._Divider.SubroomsToRight[77]);
                node.SetAttributeValue("SubroomsToRight_78", this._Divider.SubroomsToRight[78]);
                node.SetAttributeValue("SubroomsToRight_79", this._Divider.SubroomsToRight[79]);
                node.SetAttributeValue("SubroomsToRight_80", this._Divider.SubroomsToRight[80]);
                node.SetAttributeValue("SubroomsToRight_81", this._Divider.SubroomsToRight[81]);
                node.SetAttributeValue("SubroomsToRight_82", this._Divider.SubroomsToRight[82]);
                node.SetAttributeValue("SubroomsToRight_83", this._Divider.SubroomsToRight[83]);
                node.SetAttributeValue("SubroomsToRight_84", this._Divider.SubroomsToRight[84]);
                node.SetAttributeValue("SubroomsToRight_85", this._Divider.SubroomsToRight[85]);
                node.SetAttributeValue("SubroomsToRight_86", this._Divider.SubroomsToRight[86]);
                node.SetAttributeValue("SubroomsToRight_87", this._Divider.SubroomsToRight[87]);
                node.SetAttributeValue("SubroomsToRight_88", this._Divider.SubroomsToRight[88]);
                node.SetAttributeValue("SubroomsToRight_89", this._Divider.SubroomsToRight[89]);
                node.SetAttributeValue("SubroomsToRight_90", this._Divider.SubroomsToRight[90]);
                node.SetAttributeValue("SubroomsToRight_91", this._Divider.SubroomsToRight[91]);
                node.SetAttributeValue("SubroomsToRight_92", this._Divider.SubroomsToRight[92]);
                node.SetAttributeValue("SubroomsToRight_93", this._Divider.SubroomsToRight[93]);
                node.SetAttributeValue("SubroomsToRight_94", this._Divider.SubroomsToRight[94]);
                node.SetAttributeValue("SubroomsToRight_95", this._Divider.SubroomsToRight[95]);
                node.SetAttributeValue("SubroomsToRight_96", this._Divider.SubroomsToRight[96]);
                node.SetAttributeValue("SubroomsToRight_97", this._Divider.SubroomsToRight[97]);
                node.SetAttributeValue("SubroomsToRight_98", this._Divider.SubroomsToRight[98]);
                node.SetAttributeValue("SubroomsToRight_99", this._Divider.SubroomsToRight[99]);

                // Attributes held in `_UnknownAttributes` are written after the known ones.
                // Because SetAttributeValue replaces any existing attribute of the same name, an
                // unknown attribute named, for example, "ID" or "SubroomsToLeft_5" would overwrite
                // the value written above. Moving this loop earlier would reverse which value
                // wins.
                foreach (XAttribute anAttribute in _UnknownAttributes)
                {
                    // Only the name and string value are copied, not the XAttribute object itself,
                    // so the stored attribute stays with its own owner and the new node gets an
                    // independent copy.
                    node.SetAttributeValue(anAttribute.Name, anAttribute.Value);
                }

                // LocationID receives the same `node` by ref together with the fixed name
                // "LocationID". Whatever it writes therefore lands inside this divider's element,
                // ahead of any unknown child elements. Its boolean result is combined into
                // `split`.
                split &= LocationID.ToXml(ref node, "LocationID");
                // When LocationID reports failure, the method returns at once with false. At that
                // point `node` has not been added to `rootNode`, so the partly built element is
                // simply dropped and the caller's tree is unchanged.
                if (split == false)
                {
                    return split;
                }

                // Child elements held in `_UnknownNodes` are appended after the LocationID output,
                // which keeps a stable child order of LocationID first, then the unknown elements.
                // When an added XElement already has a parent, LINQ to XML adds a copy, so the
                // stored elements are not moved out of wherever they currently live.
                foreach (XElement anElement in _UnknownNodes)
                {
                    node.Add(anElement);
                }

                // Attaching happens only here, after every attribute and child has been written
                // without error. This is the single point at which `rootNode` changes. Repeated
                // calls with the same root add one more sibling element each time.
                rootNode.Add(node);
            }
            catch
            {
                // The bare catch takes every exception type and discards its details. The caller
                // sees only a false result and cannot tell which field or step caused it, and
                // `rootNode` has not been touched because the add comes last.
                split = false;
            }

            // True here means the element was attached; false means either the LocationID step
            // failed or an exception was caught, and in both cases no new element was added.
            return split;
        }
    }
}
