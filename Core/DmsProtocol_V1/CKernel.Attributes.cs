/*
 * Supplies fixed metadata for each attribute of a CKernel. For every attribute, a group of static
 * getters returns its bounds, default, step, precision, read-only flag, array count, description
 * text and numeric property identifier. Each getter only returns a constant and reads or writes no
 * state. So these members can be read without a CKernel instance and in any order, and repeated
 * reads always give equal results. Numeric attributes use one type for their bounds and default
 * (uint, ulong or byte), while the text-valued attributes pair uint bounds with a string default.
 * The System.ComponentModel import supplies the INotifyPropertyChanged interface named in the
 * class header, though no instance member appears in this part.
 */
using System.ComponentModel;
using System.Collections.Generic;


namespace DmsProtocol_V1
{
    public partial class CKernel : IRRoomRObj, INotifyPropertyChanged
    {

        // ID

        static public uint ID_Max
        {
            // The ID bounds cover the whole uint range, 0 to 4294967295. Any uint value therefore
            // passes a comparison against ID_Min and ID_Max, and a range check alone can never
            // reject an ID.
            get { return uint.MaxValue; }
        }
        static public uint ID_Min
        {
            // Min and Default are both 0, so a newly defaulted ID sits exactly on its lower bound
            // rather than somewhere inside the range.
            get { return 0; }
        }
        static public uint ID_Default
        {
            get { return 0; }
        }
        static public uint ID_Increment
        {
            // Increment is 1 here, as it is for every attribute in this part. Stepping from the
            // default 0 gives 1, then 2, and so on, always in whole units.
            get { return 1; }
        }
        static public byte ID_Precision
        {
            // Precision returns 1 for every attribute in this part, including the string-valued
            // ones. A caller cannot use it to tell numeric attributes from text attributes.
            get { return 1; }
        }
        static public bool ID_ReadOnly
        {
            // ReadOnly returns false for every attribute in this part, so none of these groups
            // marks its attribute as fixed against editing.
            get { return false; }
        }
        static public uint ID_ArrayCount
        {
            // ArrayCount returns 0 here and for every other attribute in this part. Because the
            // return type is uint, zero is the smallest count it could report.
            get { return 0; }
        }
        static public string ID_Description
        {
            // The same sentence is also returned by the NextKernelRoomChannelID, NextGPIOPinID and
            // NextDevicePoolResourceID groups, so the description text alone does not identify
            // which attribute it came from.
            get { return "ID is a value that will uniquely identify an object."; }
        }
        static public uint ID_PropertyID
        {
            // The PropertyID values are distinct across every attribute in this part, running from
            // 154 for ID up to 66392 for NextCameraID. Copying one number into another group would
            // make two attributes share an identifier.
            get { return 154; }
        }

        // OperationMode

        static public ulong OperationMode_Max
        {
            // OperationMode is the only attribute here typed ulong. Its bounds run from 0 to
            // 18446744073709551615, much wider than the three codes 0, 1 and 2 listed in its
            // description, so a range check against these bounds also accepts values that are not
            // among those codes.
            get { return ulong.MaxValue; }
        }
        static public ulong OperationMode_Min
        {
            get { return 0; }
        }
        static public ulong OperationMode_Default
        {
            // Default 1 matches the simpleRoom code in the description. A freshly defaulted mode
            // therefore reads as simpleRoom, not as the 0 code the description calls unknown.
            get { return 1; }
        }
        static public ulong OperationMode_Increment
        {
            get { return 1; }
        }
        static public byte OperationMode_Precision
        {
            get { return 1; }
        }
        static public bool OperationMode_ReadOnly
        {
            get { return false; }
        }
        static public uint OperationMode_ArrayCount
        {
            get { return 0; }
        }
        static public string OperationMode_Description
        {
            get { return "OperationMode will state what mode the project file should be in. 0=unknown, 1=simpleRoom, 2=advancedRoom"; }
        }
        /// <summary>
        /// This alias has no underscore and forwards to OperationMode_PropertyID, so both names
        /// return 280 and changing the number in that one getter changes both. No other attribute
        /// in this part has such an alias.
        /// </summary>
        public static uint OperationModePropertyID { get { return OperationMode_PropertyID; } }
        static public uint OperationMode_PropertyID
        {
            // The value 280 is returned under both OperationMode_PropertyID and the
            // OperationModePropertyID alias above.
            get { return 280; }
        }

        // AuditRan

        static public byte AuditRan_Max
        {
            // AuditRan is typed byte and bounded from 0 to 3, giving exactly one value for each of
            // the four outcomes listed in its description: 0 not run, 1 success, 2 errors, 3
            // warnings.
            get { return 3; }
        }
        static public byte AuditRan_Min
        {
            get { return 0; }
        }
        static public byte AuditRan_Default
        {
            // Default 0 is the not-run outcome from the description, which is also the lower bound
            // of the 0 to 3 range.
            get { return 0; }
        }
        static public byte AuditRan_Increment
        {
            get { return 1; }
        }
        static public byte AuditRan_Precision
        {
            get { return 1; }
        }
        static public bool AuditRan_ReadOnly
        {
            get { return false; }
        }
        static public uint AuditRan_ArrayCount
        {
            get { return 0; }
        }
        static public string AuditRan_Description
        {
            get { return "AuditRan will state whether or not an audit was run on the project file. 0=not run, 1=ran successfully, 2=ran with errors, 3=ran with warnings"; }
        }
        static public uint AuditRan_PropertyID
        {
            // The value 322 is one above Date's 321 even though AuditRan is declared first, so the
            // identifiers do not follow declaration order in this part.
            get { return 322; }
        }

        // Date

        static public uint Date_Max
        {
            // Date returns uint bounds of 0 and 25, but its default is the string "0". Bounds and
            // default are therefore not of one type, and a caller must convert the default before
            // comparing it with Max or Min.
            get { return 25; }
        }
        static public uint Date_Min
        {
            get { return 0; }
        }
        static public string Date_Default
        {
            // The default is returned as the literal one-character string "0" on every call.
            // Nothing in this getter parses it or checks it against the date format given in the
            // description.
            get { return "0"; }
        }
        static public uint Date_Increment
        {
            get { return 1; }
        }
        static public byte Date_Precision
        {
            get { return 1; }
        }
        static public bool Date_ReadOnly
        {
            get { return false; }
        }
        static public uint Date_ArrayCount
        {
            get { return 0; }
        }
        static public string Date_Description
        {
            // The described format uses a 12-hour clock with an am or pm suffix after the seconds,
            // with month before day in the date part.
            get { return "Date will hold a date string in the format of mm/dd/yyyy hh:mm:ss [a|p]m"; }
        }
        static public uint Date_PropertyID
        {
            get { return 321; }
        }

        // StackName

        static public uint StackName_Max
        {
            // StackName, SolutionName and Author share Max 32, Min 0 and the string default "1";
            // only their descriptions and identifiers differ. A change meant for all three must be
            // made in each group separately.
            get { return 32; }
        }
        static public uint StackName_Min
        {
            get { return 0; }
        }
        static public string StackName_Default
        {
            // As with Date, the default is a string while the bounds are uint, so the bounds and
            // the default cannot be compared directly without a conversion.
            get { return "1"; }
        }
        static public uint StackName_Increment
        {
            get { return 1; }
        }
        static public byte StackName_Precision
        {
            get { return 1; }
        }
        static public bool StackName_ReadOnly
        {
            get { return false; }
        }
        static public uint StackName_ArrayCount
        {
            get { return 0; }
        }
        static public string StackName_Description
        {
            get { return "Stack Name"; }
        }
        static public uint StackName_PropertyID
        {
            // StackName through NextDevicePoolResourceID use the consecutive identifiers 65765 to
            // 65776, one per attribute in declaration order.
            get { return 65765; }
        }

        // SolutionName

        static public uint SolutionName_Max
        {
            get { return 32; }
        }
        static public uint SolutionName_Min
        {
            get { return 0; }
        }
        static public string SolutionName_Default
        {
            // The SolutionName default is the same string "1" as StackName's. With both at their
            // defaults, the two attributes hold equal text.
            get { return "1"; }
        }
        static public uint SolutionName_Increment
        {
            get { return 1; }
        }
        static public byte SolutionName_Precision
        {
            get { return 1; }
        }
        static public bool SolutionName_ReadOnly
        {
            get { return false; }
        }
        static public uint SolutionName_ArrayCount
        {
            get { return 0; }
        }
        static public string SolutionName_Description
        {
            get { return "Name in solution info"; }
        }
        static public uint SolutionName_PropertyID
        {
            // The value 65766 follows StackName's 65765 in the consecutive block.
            get { return 65766; }
        }

        // Description

        static public uint Description_Max
        {
            // Description has the largest upper bound among the text-valued attributes: 180,
            // against 32 for StackName, SolutionName and Author, 25 for Date and 10 for the two
            // version attributes.
            get { return 180; }
        }
        static public uint Description_Min
        {
            get { return 0; }
        }
        static public string Description_Default
        {
            get { return "1"; }
        }
        static public uint Description_Increment
        {
            get { return 1; }
        }
        static public byte Description_Precision
        {
            get { return 1; }
        }
        static public bool Description_ReadOnly
        {
            get { return false; }
        }
        static public uint Description_ArrayCount
        {
            get { return 0; }
        }
        static public string Description_Description
        {
            get { return "Solution Description"; }
        }
        static public uint Description_PropertyID
        {
            // The value 65767 sits between SolutionName's 65766 and Author's 65768.
            get { return 65767; }
        }

        // Author

        static public uint Author_Max
        {
            // Author's bounds equal those of StackName and SolutionName, so all three accept the
            // same 0 to 32 range.
            get { return 32; }
        }
        static public uint Author_Min
        {
            get { return 0; }
        }
        static public string Author_Default
        {
            get { return "1"; }
        }
        static public uint Author_Increment
        {
            get { return 1; }
        }
        static public byte Author_Precision
        {
            get { return 1; }
        }
        static public bool Author_ReadOnly
        {
            get { return false; }
        }
        static public uint Author_ArrayCount
        {
            get { return 0; }
        }
        static public string Author_Description
        {
            get { return "Solution author"; }
        }
        static public uint Author_PropertyID
        {
            // The value 65768 follows Description's 65767 and precedes MajorVersion's 65769.
            get { return 65768; }
        }

        // MajorVersion

        static public uint MajorVersion_Max
        {
            // MajorVersion and MinorVersion each allow 0 to 10 with the string default "1". With
            // both at their defaults, the pair reads as 1 and 1.
            get { return 10; }
        }
        static public uint MajorVersion_Min
        {
            get { return 0; }
        }
        static public string MajorVersion_Default
        {
            get { return "1"; }
        }
        static public uint MajorVersion_Increment
        {
            get { return 1; }
        }
        static public byte MajorVersion_Precision
        {
            get { return 1; }
        }
        static public bool MajorVersion_ReadOnly
        {
            get { return false; }
        }
        static public uint MajorVersion_ArrayCount
        {
            get { return 0; }
        }
        static public string MajorVersion_Description
        {
            get { return "Name is the user defined name that will be given to an object."; }
        }
        static public uint MajorVersion_PropertyID
        {
            get { return 65769; }
        }

        // MinorVersion

        static public uint MinorVersion_Max
        {
            // The bounds match MajorVersion's exactly, so the two version attributes share one 0
            // to 10 range.
            get { return 10; }
        }
        static public uint MinorVersion_Min
        {
            get { return 0; }
        }
        static public string MinorVersion_Default
        {
            get { return "1"; }
        }
        static public uint MinorVersion_Increment
        {
            get { return 1; }
        }
        static public byte MinorVersion_Precision
        {
            get { return 1; }
        }
        static public bool MinorVersion_ReadOnly
        {
            get { return false; }
        }
        static public uint MinorVersion_ArrayCount
        {
            get { return 0; }
        }
        static public string MinorVersion_Description
        {
            get { return "Name is the user defined name that will be given to an object."; }
        }
        static public uint MinorVersion_PropertyID
        {
            // The value 65770 follows MajorVersion's 65769 in the consecutive block.
            get { return 65770; }
        }

        // NextPhysRoomID

        static public uint NextPhysRoomID_Max
        {
            // Every Next...ID attribute from here on takes uint bounds reaching uint.MaxValue,
            // 4294967295, with Increment 1. Stepping from a default of 0 gives 0, 1, 2 and onward
            // up to that maximum.
            get { return uint.MaxValue; }
        }
        static public uint NextPhysRoomID_Min
        {
            get { return 0; }
        }
        static public uint NextPhysRoomID_Default
        {
            // Default 0 equals Min here. By contrast, NextSystemPoolResourceID,
            // NextUserDefinedProjectPropID and NextProjectNoteID set both Min and Default to 1.
            get { return 0; }
        }
        static public uint NextPhysRoomID_Increment
        {
            get { return 1; }
        }
        static public byte NextPhysRoomID_Precision
        {
            get { return 1; }
        }
        static public bool NextPhysRoomID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextPhysRoomID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextPhysRoomID_Description
        {
            get { return "next phys room ID"; }
        }
        static public uint NextPhysRoomID_PropertyID
        {
            get { return 65771; }
        }

        // NextNewDeviceID

        static public uint NextNewDeviceID_Max
        {
            get { return uint.MaxValue; }
        }
        static public uint NextNewDeviceID_Min
        {
            get { return 0; }
        }
        /// <summary>
        /// This group follows the same 0 default and full uint range as NextPhysRoomID, so the two
        /// groups differ only in description and identifier.
        /// </summary>
        static public uint NextNewDeviceID_Default
        {
            get { return 0; }
        }
        static public uint NextNewDeviceID_Increment
        {
            get { return 1; }
        }
        static public byte NextNewDeviceID_Precision
        {
            get { return 1; }
        }
        static public bool NextNewDeviceID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextNewDeviceID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextNewDeviceID_Description
        {
            get { return "ID for next new Device"; }
        }
        static public uint NextNewDeviceID_PropertyID
        {
            // The value 65772 is one above NextPhysRoomID's 65771.
            get { return 65772; }
        }

        // NextKernelRoomChannelID

        static public uint NextKernelRoomChannelID_Max
        {
            get { return uint.MaxValue; }
        }
        static public uint NextKernelRoomChannelID_Min
        {
            get { return 0; }
        }
        static public uint NextKernelRoomChannelID_Default
        {
            get { return 0; }
        }
        static public uint NextKernelRoomChannelID_Increment
        {
            get { return 1; }
        }
        static public byte NextKernelRoomChannelID_Precision
        {
            get { return 1; }
        }
        static public bool NextKernelRoomChannelID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextKernelRoomChannelID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextKernelRoomChannelID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        static public uint NextKernelRoomChannelID_PropertyID
        {
            // The value 65773 continues the consecutive block between NextNewDeviceID and
            // NextBeamForm2DevicePropsID.
            get { return 65773; }
        }

        // NextBeamForm2DevicePropsID

        static public uint NextBeamForm2DevicePropsID_Max
        {
            get { return uint.MaxValue; }
        }
        static public uint NextBeamForm2DevicePropsID_Min
        {
            get { return 0; }
        }
        static public uint NextBeamForm2DevicePropsID_Default
        {
            get { return 0; }
        }
        static public uint NextBeamForm2DevicePropsID_Increment
        {
            get { return 1; }
        }
        static public byte NextBeamForm2DevicePropsID_Precision
        {
            get { return 1; }
        }
        static public bool NextBeamForm2DevicePropsID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextBeamForm2DevicePropsID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextBeamForm2DevicePropsID_Description
        {
            // NextBeamForm2DevicePropsID, NextCTBeamForm2DevicePropsID,
            // NextCTDanteBeamForm2DevicePropsID and NextBluetoothDevicePropsID all return this
            // same sentence. Only their identifiers, 65774, 66297, 66307 and 66308, tell them
            // apart.
            get { return "ID of the next BeamForm2Device object that is created"; }
        }
        static public uint NextBeamForm2DevicePropsID_PropertyID
        {
            get { return 65774; }
        }

        // NextGPIOPinID

        static public uint NextGPIOPinID_Max
        {
            get { return uint.MaxValue; }
        }
        static public uint NextGPIOPinID_Min
        {
            get { return 0; }
        }
        static public uint NextGPIOPinID_Default
        {
            get { return 0; }
        }
        static public uint NextGPIOPinID_Increment
        {
            get { return 1; }
        }
        static public byte NextGPIOPinID_Precision
        {
            get { return 1; }
        }
        static public bool NextGPIOPinID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextGPIOPinID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextGPIOPinID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        static public uint NextGPIOPinID_PropertyID
        {
            // The value 65775 is the next-to-last number of the consecutive block.
            get { return 65775; }
        }

        // NextDevicePoolResourceID

        static public uint NextDevicePoolResourceID_Max
        {
            get { return uint.MaxValue; }
        }
        static public uint NextDevicePoolResourceID_Min
        {
            get { return 0; }
        }
        static public uint NextDevicePoolResourceID_Default
        {
            get { return 0; }
        }
        static public uint NextDevicePoolResourceID_Increment
        {
            get { return 1; }
        }
        static public byte NextDevicePoolResourceID_Precision
        {
            get { return 1; }
        }
        static public bool NextDevicePoolResourceID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextDevicePoolResourceID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextDevicePoolResourceID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        static public uint NextDevicePoolResourceID_PropertyID
        {
            // The value 65776 closes the consecutive block that began with StackName's 65765. The
            // next identifier used in this part, 65994, belongs to NextSystemPoolResourceID.
            get { return 65776; }
        }

        // NextSystemPoolResourceID

        static public uint NextSystemPoolResourceID_Max
        {
            get { return uint.MaxValue; }
        }
        static public uint NextSystemPoolResourceID_Min
        {
            // Min and Default are both 1, so 0 lies below this attribute's range even though 0 is
            // within range for most other Next...ID attributes here. Stepping from the default
            // gives 1, 2, 3 and so on.
            get { return 1; }
        }
        static public uint NextSystemPoolResourceID_Default
        {
            get { return 1; }
        }
        static public uint NextSystemPoolResourceID_Increment
        {
            get { return 1; }
        }
        static public byte NextSystemPoolResourceID_Precision
        {
            get { return 1; }
        }
        static public bool NextSystemPoolResourceID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextSystemPoolResourceID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextSystemPoolResourceID_Description
        {
            get { return "ID is a value that will uniquely identify a SystemPoolResource."; }
        }
        static public uint NextSystemPoolResourceID_PropertyID
        {
            get { return 65994; }
        }

        // NextUserDefinedProjectPropID

        static public uint NextUserDefinedProjectPropID_Max
        {
            get { return uint.MaxValue; }
        }
        static public uint NextUserDefinedProjectPropID_Min
        {
            // Like NextSystemPoolResourceID, this group starts at 1 with Min equal to Default, so
            // a range check rejects 0.
            get { return 1; }
        }
        static public uint NextUserDefinedProjectPropID_Default
        {
            get { return 1; }
        }
        static public uint NextUserDefinedProjectPropID_Increment
        {
            get { return 1; }
        }
        static public byte NextUserDefinedProjectPropID_Precision
        {
            get { return 1; }
        }
        static public bool NextUserDefinedProjectPropID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextUserDefinedProjectPropID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextUserDefinedProjectPropID_Description
        {
            get { return "Next User Defined project property object id"; }
        }
        static public uint NextUserDefinedProjectPropID_PropertyID
        {
            // NextUserDefinedProjectPropID, NextProjectNoteID and NextCardID take the consecutive
            // identifiers 66055, 66056 and 66057.
            get { return 66055; }
        }

        // NextProjectNoteID

        static public uint NextProjectNoteID_Max
        {
            get { return uint.MaxValue; }
        }
        static public uint NextProjectNoteID_Min
        {
            // NextProjectNoteID is the third group in a row whose range begins at 1 rather than 0.
            get { return 1; }
        }
        static public uint NextProjectNoteID_Default
        {
            get { return 1; }
        }
        static public uint NextProjectNoteID_Increment
        {
            get { return 1; }
        }
        static public byte NextProjectNoteID_Precision
        {
            get { return 1; }
        }
        static public bool NextProjectNoteID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextProjectNoteID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextProjectNoteID_Description
        {
            get { return "Next Project Note ID"; }
        }
        static public uint NextProjectNoteID_PropertyID
        {
            get { return 66056; }
        }

        // NextCardID

        static public uint NextCardID_Max
        {
            get { return uint.MaxValue; }
        }
        static public uint NextCardID_Min
        {
            // Min is 0 but Default is 1, so 0 stays inside the range while a defaulted value
            // starts at 1. Among the Next...ID groups, NextCardID is the only one whose default
            // differs from its minimum.
            get { return 0; }
        }
        static public uint NextCardID_Default
        {
            get { return 1; }
        }
        static public uint NextCardID_Increment
        {
            get { return 1; }
        }
        static public byte NextCardID_Precision
        {
            get { return 1; }
        }
        static public bool NextCardID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextCardID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextCardID_Description
        {
            get { return "Next add in GR card ID"; }
        }
        static public uint NextCardID_PropertyID
        {
            get { return 66057; }
        }

        // NextOutputRefCustomTrackerID

        static public uint NextOutputRefCustomTrackerID_Max
        {
            get { return uint.MaxValue; }
        }
        static public uint NextOutputRefCustomTrackerID_Min
        {
            // NextOutputRefCustomTrackerID returns to the 0 minimum and 0 default used by most
            // Next...ID groups.
            get { return 0; }
        }
        static public uint NextOutputRefCustomTrackerID_Default
        {
            get { return 0; }
        }
        static public uint NextOutputRefCustomTrackerID_Increment
        {
            get { return 1; }
        }
        static public byte NextOutputRefCustomTrackerID_Precision
        {
            get { return 1; }
        }
        static public bool NextOutputRefCustomTrackerID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextOutputRefCustomTrackerID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextOutputRefCustomTrackerID_Description
        {
            get { return "Next outputRef custom tracker object id"; }
        }
        static public uint NextOutputRefCustomTrackerID_PropertyID
        {
            // The value 66083 stands alone, between the 66055 to 66057 run and LocateTimeout's
            // 66289.
            get { return 66083; }
        }

        // LocateTimeout

        static public uint LocateTimeout_Max
        {
            // LocateTimeout is the only attribute here that combines a nonzero lower bound with a
            // narrow range: 1 to 60. A value of 0 lies outside it.
            get { return 60; }
        }
        static public uint LocateTimeout_Min
        {
            get { return 1; }
        }
        static public uint LocateTimeout_Default
        {
            // Default 30 lies inside the 1 to 60 range. Stepping by the Increment of 1 takes 30
            // steps up to reach Max and 29 steps down to reach Min.
            get { return 30; }
        }
        static public uint LocateTimeout_Increment
        {
            get { return 1; }
        }
        static public byte LocateTimeout_Precision
        {
            get { return 1; }
        }
        static public bool LocateTimeout_ReadOnly
        {
            get { return false; }
        }
        static public uint LocateTimeout_ArrayCount
        {
            get { return 0; }
        }
        static public string LocateTimeout_Description
        {
            get { return "Property for the Locate command time out"; }
        }
        static public uint LocateTimeout_PropertyID
        {
            // The value 66289 is the only identifier in this part not tied to a Next...ID or
            // descriptive-text attribute after the consecutive block.
            get { return 66289; }
        }

        // NextCTBeamForm2DevicePropsID

        static public uint NextCTBeamForm2DevicePropsID_Max
        {
            get { return uint.MaxValue; }
        }
        static public uint NextCTBeamForm2DevicePropsID_Min
        {
            get { return 0; }
        }
        /// <summary>
        /// Like the other device-related Next...ID groups, this one starts at 0 and sits on its
        /// lower bound when defaulted.
        /// </summary>
        static public uint NextCTBeamForm2DevicePropsID_Default
        {
            get { return 0; }
        }
        static public uint NextCTBeamForm2DevicePropsID_Increment
        {
            get { return 1; }
        }
        static public byte NextCTBeamForm2DevicePropsID_Precision
        {
            get { return 1; }
        }
        static public bool NextCTBeamForm2DevicePropsID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextCTBeamForm2DevicePropsID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextCTBeamForm2DevicePropsID_Description
        {
            get { return "ID of the next BeamForm2Device object that is created"; }
        }
        static public uint NextCTBeamForm2DevicePropsID_PropertyID
        {
            // The value 66297 is ten below NextCTDanteBeamForm2DevicePropsID's 66307, which in
            // turn is adjacent to NextBluetoothDevicePropsID's 66308.
            get { return 66297; }
        }

        // NextCTDanteBeamForm2DevicePropsID

        static public uint NextCTDanteBeamForm2DevicePropsID_Max
        {
            get { return uint.MaxValue; }
        }
        static public uint NextCTDanteBeamForm2DevicePropsID_Min
        {
            get { return 0; }
        }
        static public uint NextCTDanteBeamForm2DevicePropsID_Default
        {
            get { return 0; }
        }
        static public uint NextCTDanteBeamForm2DevicePropsID_Increment
        {
            get { return 1; }
        }
        static public byte NextCTDanteBeamForm2DevicePropsID_Precision
        {
            get { return 1; }
        }
        static public bool NextCTDanteBeamForm2DevicePropsID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextCTDanteBeamForm2DevicePropsID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextCTDanteBeamForm2DevicePropsID_Description
        {
            get { return "ID of the next BeamForm2Device object that is created"; }
        }
        static public uint NextCTDanteBeamForm2DevicePropsID_PropertyID
        {
            // The value 66307 is immediately followed by NextBluetoothDevicePropsID's 66308.
            get { return 66307; }
        }

        // NextBluetoothDevicePropsID

        static public uint NextBluetoothDevicePropsID_Max
        {
            get { return uint.MaxValue; }
        }
        static public uint NextBluetoothDevicePropsID_Min
        {
            get { return 0; }
        }
        static public uint NextBluetoothDevicePropsID_Default
        {
            // NextBluetoothDevicePropsID uses the same 0 default and full uint range as the three
            // BeamForm2 groups that share its description.
            get { return 0; }
        }
        static public uint NextBluetoothDevicePropsID_Increment
        {
            get { return 1; }
        }
        static public byte NextBluetoothDevicePropsID_Precision
        {
            get { return 1; }
        }
        static public bool NextBluetoothDevicePropsID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextBluetoothDevicePropsID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextBluetoothDevicePropsID_Description
        {
            get { return "ID of the next BeamForm2Device object that is created"; }
        }
        static public uint NextBluetoothDevicePropsID_PropertyID
        {
            get { return 66308; }
        }

        // NextCameraID

        static public uint NextCameraID_Max
        {
            get { return uint.MaxValue; }
        }
        static public uint NextCameraID_Min
        {
            get { return 0; }
        }
        static public uint NextCameraID_Default
        {
            // NextCameraID starts at 0, equal to its minimum, like most Next...ID groups here.
            get { return 0; }
        }
        static public uint NextCameraID_Increment
        {
            get { return 1; }
        }
        static public byte NextCameraID_Precision
        {
            get { return 1; }
        }
        static public bool NextCameraID_ReadOnly
        {
            get { return false; }
        }
        static public uint NextCameraID_ArrayCount
        {
            get { return 0; }
        }
        static public string NextCameraID_Description
        {
            get { return "Id of the next camera to be allocated"; }
        }
        static public uint NextCameraID_PropertyID
        {
            // The value 66392 is the highest identifier in this part and belongs to the last
            // attribute group declared.
            get { return 66392; }
        }

    }


}
