/*
 * Models one divider as a set of properties: a name, an ID, two flags, a rectangle of four decimal
 * edges, a GPIO pin ID, a polarity flag and two fixed 100-slot arrays of subroom IDs, plus
 * location IDs that place the divider and its neighbours. Scalar setters clamp the value where a
 * range applies, store it only if the matching IsValid check passes, and then raise
 * PropertyChanged when _SendNotification is true. Every constructor first runs the parameterless
 * one, which builds the arrays and applies SetDefaultValues, and then overwrites from a copy, a
 * payload or raw bytes. Static members publish each property's limits, default, increment,
 * description and numeric property ID.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    public partial class CDivider : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Raw storage behind the public properties; the struct is held by value in _Divider, but
        /// its two arrays are references, so a copy of the struct would share them.
        /// </summary>
        private struct SDivider
        {
            public string Name;
            public uint ID;

            /// <summary>
            /// The two flags and the four edges below are reached only through their properties,
            /// which clamp and validate before writing here.
            /// </summary>
            public bool FixedState;
            public bool DefaultClosed;
            public decimal Left;
            public decimal Right;
            public decimal Top;
            public decimal Bottom;
            public uint GPIOPinID;
            public bool DividerOpenOnHigh;
            /// <summary>
            /// Both arrays are kept at exactly 100 slots by the constructor, the array setters and
            /// SetDefaultValues, which matches SubroomsToLeft_ArrayCount and
            /// SubroomsToRight_ArrayCount.
            /// </summary>
            public uint[] SubroomsToLeft;
            public uint[] SubroomsToRight;
        }

        /// <summary>
        /// Every scalar getter reads from this struct and every scalar setter writes to it.
        /// </summary>
        private SDivider _Divider;
        /// <summary>
        /// Created eagerly so that SetDefaultValues can call LocationID.SetDefaultValues without a
        /// null check on a new instance.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the Name through DividerOpenOnHigh setters and the FVDimensions setter store
        /// values without raising PropertyChanged; the location-ID array setters and GPIOLocationID
        /// raise it regardless.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Base for all other constructors: each of them chains here through this(), so defaults
        /// are always in place before any copied or decoded values arrive.
        /// </summary>
        public CDivider()
        {
            // With Name already "" here, the Name = "" call in SetDefaultValues finds the value
            // unchanged and skips IsValidName, though it still raises the notification.
            _Divider.Name = "";
            // Allocated before SetDefaultValues runs; that method allocates fresh arrays again and
            // writes every slot through the getters.
            _Divider.SubroomsToLeft = new uint[100];
            _Divider.SubroomsToRight = new uint[100];
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first, then SetValues overwrites them from the given divider.
        /// </summary>
        public CDivider(CDivider divider) :this()
        {
            SetValues(divider);
        }

        /// <summary>
        /// Defaults are applied first, then the payload is passed to SetPayloadData with the two
        /// flags false and true.
        /// </summary>
        public CDivider(C1Packet.SPayload payload) :this()
        {
            SetPayloadData(payload, false, true);
        }

        /// <summary>
        /// Decodes the bytes into a payload with C1Packet.ByteArrayToPayload and then loads it the
        /// same way as the payload constructor.
        /// </summary>
        public CDivider(byte[] data) : this()
        {
            // Passed by reference to the decoder; the value it holds afterwards is not read here.
            uint count = 0;
            var payload = C1Packet.ByteArrayToPayload(data, ref count);
            SetPayloadData(payload, false, true);
        }

        ~CDivider()
        {
        }

        /// <summary>
        /// Setter pattern shared by the scalar properties: an unchanged value is ignored, a changed
        /// value is stored only if its IsValid check returns true, and the notification fires in
        /// every case, even when the value was equal or rejected.
        /// </summary>
        public string Name
        {
            get { return _Divider.Name; }
            set
            {
                // The comparison is ordinal string equality, so a value differing only in letter
                // case counts as a change and goes on to IsValidName.
                if (value != _Divider.Name)
                {
                    var name = value;
                    if (IsValidName(name)) _Divider.Name = name;
                }
                // Raised outside the change check, so listeners also hear about no-op and rejected
                // assignments.
                if (_SendNotification) OnPropertyChanged("Name");
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The same setter pattern as Name; a rejected ID leaves the old value in place without any
        /// error.
        /// </summary>
        public uint ID
        {
            get { return _Divider.ID; }
            set
            {
                if (value != _Divider.ID)
                {
                    uint id = value;
                    if (id > UInt32.MaxValue) id = UInt32.MaxValue;
                    else if (id < 0) id = 0;
                    // Only a true result from IsValidID writes the new ID; otherwise the previous
                    // ID stays.
                    if (IsValidID(id)) _Divider.ID = id;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Neither boolean setter here clamps; the value goes straight to its IsValid check when it
        /// differs from the stored one.
        /// </summary>
        public bool FixedState
        {
            get { return _Divider.FixedState; }
            set
            {
                if (value != _Divider.FixedState)
                {
                    bool fixedstate = value;
                    if (IsValidFixedState(fixedstate)) _Divider.FixedState = fixedstate;
                }
                if (_SendNotification) OnPropertyChanged("FixedState");
            }
        }

        public bool DefaultClosed
        {
            get { return _Divider.DefaultClosed; }
            set
            {
                if (value != _Divider.DefaultClosed)
                {
                    bool defaultclosed = value;
                    if (IsValidDefaultClosed(defaultclosed)) _Divider.DefaultClosed = defaultclosed;
                }
                if (_SendNotification) OnPropertyChanged("DefaultClosed");
            }
        }

        /// <summary>
        /// The four edge setters clamp into the range 0.000 to 50000.000 before validating, for
        /// example 60000 becomes 50000.000 and -3 becomes 0.000, and the clamped value is then
        /// passed to the IsValid check.
        /// </summary>
        public decimal Left
        {
            get { return _Divider.Left; }
            set
            {
                if (value != _Divider.Left)
                {
                    decimal left = value;
                    // These bounds are written as literals that match Left_Max and Left_Min;
                    // changing the range means changing both places.
                    if (left > 50000.000M) left = 50000.000M;
                    else if (left < 0.000M) left = 0.000M;
                    if (IsValidLeft(left)) _Divider.Left = left;
                }
                // Fires after clamping and validation, whether or not the stored Left changed.
                if (_SendNotification) OnPropertyChanged("Left");
            }
        }

        /// <summary>
        /// Clamps exactly like Left, into 0.000 to 50000.000, and then checks IsValidRight.
        /// </summary>
        public decimal Right
        {
            get { return _Divider.Right; }
            set
            {
                if (value != _Divider.Right)
                {
                    decimal right = value;
                    if (right > 50000.000M) right = 50000.000M;
                    else if (right < 0.000M) right = 0.000M;
                    if (IsValidRight(right)) _Divider.Right = right;
                }
                if (_SendNotification) OnPropertyChanged("Right");
            }
        }

        /// <summary>
        /// Clamps exactly like Left, into 0.000 to 50000.000, and then checks IsValidTop.
        /// </summary>
        public decimal Top
        {
            get { return _Divider.Top; }
            set
            {
                if (value != _Divider.Top)
                {
                    decimal top = value;
                    if (top > 50000.000M) top = 50000.000M;
                    else if (top < 0.000M) top = 0.000M;
                    if (IsValidTop(top)) _Divider.Top = top;
                }
                if (_SendNotification) OnPropertyChanged("Top");
            }
        }

        /// <summary>
        /// Clamps exactly like Left, into 0.000 to 50000.000, and then checks IsValidBottom.
        /// </summary>
        public decimal Bottom
        {
            get { return _Divider.Bottom; }
            set
            {
                if (value != _Divider.Bottom)
                {
                    decimal bottom = value;
                    if (bottom > 50000.000M) bottom = 50000.000M;
                    else if (bottom < 0.000M) bottom = 0.000M;
                    if (IsValidBottom(bottom)) _Divider.Bottom = bottom;
                }
                if (_SendNotification) OnPropertyChanged("Bottom");
            }
        }

        /// <summary>
        /// Uses the same store-if-valid-then-notify pattern as ID.
        /// </summary>
        public uint GPIOPinID
        {
            get { return _Divider.GPIOPinID; }
            set
            {
                if (value != _Divider.GPIOPinID)
                {
                    uint gpiopinid = value;
                    if (gpiopinid > UInt32.MaxValue) gpiopinid = UInt32.MaxValue;
                    else if (gpiopinid < 0) gpiopinid = 0;
                    if (IsValidGPIOPinID(gpiopinid)) _Divider.GPIOPinID = gpiopinid;
                }
                if (_SendNotification) OnPropertyChanged("GPIOPinID");
            }
        }

        /// <summary>
        /// Kept outside _Divider and never null; it starts as an empty array.
        /// </summary>
        private CFVDimension[] _FVDimensions = new CFVDimension[0];

        /// <summary>Where the divider stands on the partition view: its top-left and bottom-right corners.</summary>
        public CFVDimension[] FVDimensions
        {
            get { return _FVDimensions; }
            set
            {
                // A null assignment is replaced by an empty array, so readers can rely on a
                // non-null value.
                _FVDimensions = value ?? new CFVDimension[0];
                if (_SendNotification) OnPropertyChanged("FVDimensions");
            }
        }

        /// <summary>
        /// Boolean with the same store-if-valid-then-notify pattern as FixedState.
        /// </summary>
        public bool DividerOpenOnHigh
        {
            get { return _Divider.DividerOpenOnHigh; }
            set
            {
                if (value != _Divider.DividerOpenOnHigh)
                {
                    bool divideropenonhigh = value;
                    if (IsValidDividerOpenOnHigh(divideropenonhigh)) _Divider.DividerOpenOnHigh = divideropenonhigh;
                }
                if (_SendNotification) OnPropertyChanged("DividerOpenOnHigh");
            }
        }

        /// <summary>
        /// The getter returns the stored array itself, so writes through it change the divider
        /// directly without validation, which is how SetDefaultValues fills it.
        /// </summary>
        public uint[] SubroomsToLeft
        {
            get { return _Divider.SubroomsToLeft; }
            set
            {
                // Every element is checked before anything is replaced, so one bad element throws
                // ArgumentOutOfRangeException with the name "value[i]" and leaves the old array
                // intact.
                var subroomstoleft = value;
                // A null value fails here on value.Length before any state changes.
                for (int i = 0; i < value.Length; i++)
                {
                    if (IsValidSubroomsToLeft(subroomstoleft[i]) == false) throw new ArgumentOutOfRangeException($"value[{i}]", "value is out of range");
                }
                // A fresh 100-slot array keeps the length fixed: a shorter input fills only the
                // front slots and leaves the rest 0, and an input longer than 100 makes CopyTo
                // throw ArgumentException after the new empty array is already stored.
                _Divider.SubroomsToLeft = new uint[100];
                // Copies the elements, so later changes to the caller's array do not reach the
                // divider; this setter raises no PropertyChanged.
                subroomstoleft.CopyTo(_Divider.SubroomsToLeft, 0);
            }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for any index outside 0 to 99 instead of letting the
        /// array raise IndexOutOfRangeException.
        /// </summary>
        public uint GetSubroomsToLeft(int index)
        {
            if (index < 0 || index >= 100) throw new ArgumentOutOfRangeException("index", "index is out of range");
            return _Divider.SubroomsToLeft[index];
        }

        /// <summary>
        /// Unlike the array setter, this never throws: it returns false when the index is outside 0
        /// to 99 or IsValidSubroomsToLeft rejects the value, and in both cases the slot is left as
        /// it was.
        /// </summary>
        public bool SetSubroomsToLeft(int index, uint subroomstoleft)
        {
            bool IsSuccessful = false;
            if (index >= 0 && index < 100)
            {
                if (IsValidSubroomsToLeft(subroomstoleft))
                {
                    _Divider.SubroomsToLeft[index] = subroomstoleft;
                    IsSuccessful = true;
                }
            }
            return IsSuccessful;
        }

        /// <summary>
        /// Mirrors SubroomsToLeft: the getter hands out the stored array, and the setter validates
        /// all elements first, then copies into a new 100-slot array without raising a
        /// notification.
        /// </summary>
        public uint[] SubroomsToRight
        {
            get { return _Divider.SubroomsToRight; }
            set
            {
                var subroomstoright = value;
                for (int i = 0; i < value.Length; i++)
                {
                    if (IsValidSubroomsToRight(subroomstoright[i]) == false) throw new ArgumentOutOfRangeException($"value[{i}]", "value is out of range");
                }
                // Same length rule as the left side: a short input is zero-padded to 100 slots,
                // and more than 100 elements makes CopyTo throw.
                _Divider.SubroomsToRight = new uint[100];
                subroomstoright.CopyTo(_Divider.SubroomsToRight, 0);
            }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for an index outside 0 to 99.
        /// </summary>
        public uint GetSubroomsToRight(int index)
        {
            if (index < 0 || index >= 100) throw new ArgumentOutOfRangeException("index", "index is out of range");
            return _Divider.SubroomsToRight[index];
        }

        /// <summary>
        /// Returns true only when the index is in 0 to 99 and IsValidSubroomsToRight accepts the
        /// value; otherwise nothing is written.
        /// </summary>
        public bool SetSubroomsToRight(int index, uint subroomstoright)
        {
            bool IsSuccessful = false;
            if (index >= 0 && index < 100)
            {
                if (IsValidSubroomsToRight(subroomstoright))
                {
                    _Divider.SubroomsToRight[index] = subroomstoright;
                    IsSuccessful = true;
                }
            }
            return IsSuccessful;
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Starts as an empty array and is never null afterwards, because the setter replaces null
        /// with an empty array.
        /// </summary>
        private CLocationID[] _LeftSubroomLocationID = new CLocationID[0];

        /// <summary>The room addresses of the subrooms on the left of the divider.</summary>
        public CLocationID[] LeftSubroomLocationID
        {
            get { return _LeftSubroomLocationID; }
            set
            {
                _LeftSubroomLocationID = value ?? new CLocationID[0];
                // Raised unconditionally; this setter ignores _SendNotification and does not
                // compare against the old value.
                OnPropertyChanged("LeftSubroomLocationID");
            }
        }

        /// <summary>
        /// Same never-null rule as the left array.
        /// </summary>
        private CLocationID[] _RightSubroomLocationID = new CLocationID[0];

        /// <summary>The room addresses of the subrooms on the right of the divider.</summary>
        public CLocationID[] RightSubroomLocationID
        {
            get { return _RightSubroomLocationID; }
            set
            {
                _RightSubroomLocationID = value ?? new CLocationID[0];
                // Also raised unconditionally, regardless of _SendNotification.
                OnPropertyChanged("RightSubroomLocationID");
            }
        }

        /// <summary>
        /// Starts as a new CLocationID, and the setter swaps null for a new instance, so it is
        /// never null.
        /// </summary>
        private CLocationID _GPIOLocationID = new CLocationID();

        /// <summary>The device address of the GPIO pin that reports the divider.</summary>
        public CLocationID GPIOLocationID
        {
            get { return _GPIOLocationID; }
            set
            {
                _GPIOLocationID = value ?? new CLocationID();
                // Raised unconditionally, regardless of _SendNotification.
                OnPropertyChanged("GPIOLocationID");
            }
        }

        /// <summary>
        /// Another name for LocationID: reading or writing it reaches the same _LocationID object
        /// as RoomLocationID does.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Shared target of RoomLocationID and StackLocationID.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // Stores the given value as is, null included, and raises no notification; a null here
            // would make SetDefaultValues fail when it calls LocationID.SetDefaultValues.
            set { _LocationID = value; }
        }

        /// <summary>
        /// Per-property metadata: every property exposes constant Max, Min, Default, Increment,
        /// Precision, ReadOnly, ArrayCount, Description and PropertyID values that callers can read
        /// without an instance.
        /// </summary>
        public static uint Name_Max { get { return 256; } }
        public static uint Name_Min { get { return 0; } }
        /// <summary>
        /// This Default is "1", while SetDefaultValues assigns "" to Name; the two are independent
        /// and changing one does not change the other.
        /// </summary>
        public static string Name_Default { get { return "1"; } }
        public static uint Name_Increment { get { return 1; } }
        public static byte Name_Precision { get { return 1; } }
        public static bool Name_ReadOnly { get { return false; } }
        /// <summary>
        /// An ArrayCount of 0 marks a scalar property; only the two subroom arrays report 100.
        /// </summary>
        public static uint Name_ArrayCount { get { return 0; } }
        public static string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
        public static uint Name_PropertyID { get { return 0; } }
        public static uint ID_Max { get { return UInt32.MaxValue; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static uint ID_PropertyID { get { return 154; } }
        public static bool FixedState_Max { get { return true; } }
        public static bool FixedState_Min { get { return false; } }
        public static bool FixedState_Default { get { return false; } }
        public static bool FixedState_Increment { get { return true; } }
        public static byte FixedState_Precision { get { return 1; } }
        public static bool FixedState_ReadOnly { get { return false; } }
        public static uint FixedState_ArrayCount { get { return 0; } }
        public static string FixedState_Description { get { return "FixedState will state whether the object associated with is in a fixed state or not."; } }
        /// <summary>
        /// Alias that returns FixedState_PropertyID, so both names always give the same number.
        /// </summary>
        public static uint FixedStatePropertyID { get { return FixedState_PropertyID; } }
        public static uint FixedState_PropertyID { get { return 278; } }

        public static bool DefaultClosed_Max { get { return true; } }
        public static bool DefaultClosed_Min { get { return false; } }
        public static bool DefaultClosed_Default { get { return false; } }
        public static bool DefaultClosed_Increment { get { return true; } }
        public static byte DefaultClosed_Precision { get { return 1; } }
        public static bool DefaultClosed_ReadOnly { get { return false; } }
        public static uint DefaultClosed_ArrayCount { get { return 0; } }
        public static string DefaultClosed_Description { get { return "Divider state that determines if a divider should be closed after pushing a project."; } }
        /// <summary>
        /// Alias that returns DefaultClosed_PropertyID, in the same way as FixedStatePropertyID.
        /// </summary>
        public static uint DefaultClosedPropertyID { get { return DefaultClosed_PropertyID; } }
        public static uint DefaultClosed_PropertyID { get { return 301; } }

        /// <summary>
        /// Left_Max and Left_Min match the literals the Left setter clamps to, and Left_Default
        /// matches the 1.000 that SetDefaultValues assigns.
        /// </summary>
        public static decimal Left_Max { get { return 50000.000M; } }
        public static decimal Left_Min { get { return 0.000M; } }
        public static decimal Left_Default { get { return 1.000M; } }
        public static decimal Left_Increment { get { return 1.000M; } }
        public static byte Left_Precision { get { return 1; } }
        public static bool Left_ReadOnly { get { return false; } }
        public static uint Left_ArrayCount { get { return 0; } }
        public static string Left_Description { get { return "Left of TopLeft point specifying divider location"; } }
        public static uint Left_PropertyID { get { return 65747; } }

        public static decimal Right_Max { get { return 50000.000M; } }
        public static decimal Right_Min { get { return 0.000M; } }
        public static decimal Right_Default { get { return 1.000M; } }
        public static decimal Right_Increment { get { return 1.000M; } }
        public static byte Right_Precision { get { return 1; } }
        public static bool Right_ReadOnly { get { return false; } }
        public static uint Right_ArrayCount { get { return 0; } }
        public static string Right_Description { get { return "Right of BottomRight point specifying divider location"; } }
        public static uint Right_PropertyID { get { return 65748; } }

        public static decimal Top_Max { get { return 50000.000M; } }
        public static decimal Top_Min { get { return 0.000M; } }
        public static decimal Top_Default { get { return 1.000M; } }
        public static decimal Top_Increment { get { return 1.000M; } }
        public static byte Top_Precision { get { return 1; } }
        public static bool Top_ReadOnly { get { return false; } }
        public static uint Top_ArrayCount { get { return 0; } }
        public static string Top_Description { get { return "Top of TopLeft point specifying divider location"; } }
        public static uint Top_PropertyID { get { return 65749; } }

        public static decimal Bottom_Max { get { return 50000.000M; } }
        public static decimal Bottom_Min { get { return 0.000M; } }
        public static decimal Bottom_Default { get { return 1.000M; } }
        public static decimal Bottom_Increment { get { return 1.000M; } }
        public static byte Bottom_Precision { get { return 1; } }
        public static bool Bottom_ReadOnly { get { return false; } }
        public static uint Bottom_ArrayCount { get { return 0; } }
        public static string Bottom_Description { get { return "Bottom of BottomRight point specifying divider location"; } }
        public static uint Bottom_PropertyID { get { return 65750; } }

        /// <summary>
        /// The GPIOPinID range covers the whole uint range, and the default of 0 matches what
        /// SetDefaultValues assigns.
        /// </summary>
        public static uint GPIOPinID_Max { get { return UInt32.MaxValue; } }
        public static uint GPIOPinID_Min { get { return 0; } }
        public static uint GPIOPinID_Default { get { return 0; } }
        public static uint GPIOPinID_Increment { get { return 1; } }
        public static byte GPIOPinID_Precision { get { return 1; } }
        public static bool GPIOPinID_ReadOnly { get { return false; } }
        public static uint GPIOPinID_ArrayCount { get { return 0; } }
        public static string GPIOPinID_Description { get { return "ID of GPIO Pin attached to this divider"; } }
        public static uint GPIOPinID_PropertyID { get { return 65751; } }

        public static bool DividerOpenOnHigh_Max { get { return false; } }
        public static bool DividerOpenOnHigh_Min { get { return false; } }
        public static bool DividerOpenOnHigh_Default { get { return false; } }
        public static bool DividerOpenOnHigh_Increment { get { return false; } }
        public static byte DividerOpenOnHigh_Precision { get { return 1; } }
        public static bool DividerOpenOnHigh_ReadOnly { get { return false; } }
        public static uint DividerOpenOnHigh_ArrayCount { get { return 0; } }
        public static string DividerOpenOnHigh_Description { get { return ""; } }
        public static uint DividerOpenOnHigh_PropertyID { get { return 66076; } }

        /// <summary>
        /// These bounds are published only; the array setters and SetSubroomsToLeft rely on
        /// IsValidSubroomsToLeft, not on this value directly.
        /// </summary>
        public static uint SubroomsToLeft_Max { get { return 4000000000; } }
        public static uint SubroomsToLeft_Min { get { return 0; } }
        public static uint SubroomsToLeft_Default { get { return 0; } }
        public static uint SubroomsToLeft_Increment { get { return 1; } }
        public static byte SubroomsToLeft_Precision { get { return 1; } }
        public static bool SubroomsToLeft_ReadOnly { get { return false; } }
        /// <summary>
        /// 100 is the same slot count that the constructor, the array setters and SetDefaultValues
        /// use when they allocate the array.
        /// </summary>
        public static uint SubroomsToLeft_ArrayCount { get { return 100; } }
        public static string SubroomsToLeft_Description { get { return "IDs of Subrooms To left of divider"; } }
        public static uint SubroomsToLeft_PropertyID { get { return 66077; } }

        public static uint SubroomsToRight_Max { get { return 4000000000; } }
        public static uint SubroomsToRight_Min { get { return 0; } }
        public static uint SubroomsToRight_Default { get { return 0; } }
        public static uint SubroomsToRight_Increment { get { return 1; } }
        public static byte SubroomsToRight_Precision { get { return 1; } }
        public static bool SubroomsToRight_ReadOnly { get { return false; } }
        /// <summary>
        /// Matches the 100 slots that SubroomsToRight is always allocated with.
        /// </summary>
        public static uint SubroomsToRight_ArrayCount { get { return 100; } }
        public static string SubroomsToRight_Description { get { return "IDs of Subrooms To right of divider"; } }
        public static uint SubroomsToRight_PropertyID { get { return 66078; } }

        /// <summary>
        /// Resets every stored value; because the scalar resets go through the property setters,
        /// each one runs its validation and raises a notification while _SendNotification is true.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setter, so IsValidName decides whether "" is stored when the
            // current name differs.
            this.Name = "";
            // Example: on a new instance ID is already 0, so the setter skips IsValidID and only
            // raises the notification.
            this.ID = 0;
            this.FixedState = false;
            this.DefaultClosed = false;
            // The four edges reset to 1.000, matching Left_Default, Right_Default, Top_Default and
            // Bottom_Default.
            this.Left = 1.000M;
            this.Right = 1.000M;
            this.Top = 1.000M;
            this.Bottom = 1.000M;
            this.GPIOPinID = 0;
            this.DividerOpenOnHigh = false;
            // Replaces the array outright, so any array obtained earlier from the getter no longer
            // belongs to this divider.
            _Divider.SubroomsToLeft = new uint[100];
            // Each of the 100 slots is written through the getter, which returns the stored array,
            // so no validation or notification runs for these writes.
            SubroomsToLeft[0] = 0;
            SubroomsToLeft[1] = 0;
            SubroomsToLeft[2] = 0;
            SubroomsToLeft[3] = 0;
            SubroomsToLeft[4] = 0;
            SubroomsToLeft[5] = 0;
            SubroomsToLeft[6] = 0;
            SubroomsToLeft[7] = 0;
            SubroomsToLeft[8] = 0;
            SubroomsToLeft[9] = 0;
            SubroomsToLeft[10] = 0;
            SubroomsToLeft[11] = 0;
            SubroomsToLeft[12] = 0;
            SubroomsToLeft[13] = 0;
            SubroomsToLeft[14] = 0;
            SubroomsToLeft[15] = 0;
            SubroomsToLeft[16] = 0;
            SubroomsToLeft[17] = 0;
            SubroomsToLeft[18] = 0;
            SubroomsToLeft[19] = 0;
            SubroomsToLeft[20] = 0;
            SubroomsToLeft[21] = 0;
            SubroomsToLeft[22] = 0;
            SubroomsToLeft[23] = 0;
            SubroomsToLeft[24] = 0;
            SubroomsToLeft[25] = 0;
            SubroomsToLeft[26] = 0;
            SubroomsToLeft[27] = 0;
            SubroomsToLeft[28] = 0;
            SubroomsToLeft[29] = 0;
            SubroomsToLeft[30] = 0;
            SubroomsToLeft[31] = 0;
            SubroomsToLeft[32] = 0;
            SubroomsToLeft[33] = 0;
            SubroomsToLeft[34] = 0;
            SubroomsToLeft[35] = 0;
            SubroomsToLeft[36] = 0;
            SubroomsToLeft[37] = 0;
            SubroomsToLeft[38] = 0;
            SubroomsToLeft[39] = 0;
            SubroomsToLeft[40] = 0;
            SubroomsToLeft[41] = 0;
            SubroomsToLeft[42] = 0;
            SubroomsToLeft[43] = 0;
            SubroomsToLeft[44] = 0;
            SubroomsToLeft[45] = 0;
            SubroomsToLeft[46] = 0;
            SubroomsToLeft[47] = 0;
            SubroomsToLeft[48] = 0;
            SubroomsToLeft[49] = 0;
            SubroomsToLeft[50] = 0;
            SubroomsToLeft[51] = 0;
            SubroomsToLeft[52] = 0;
            SubroomsToLeft[53] = 0;
            SubroomsToLeft[54] = 0;
            SubroomsToLeft[55] = 0;
            SubroomsToLeft[56] = 0;
            SubroomsToLeft[57] = 0;
            SubroomsToLeft[58] = 0;
            SubroomsToLeft[59] = 0;
            SubroomsToLeft[60] = 0;
            SubroomsToLeft[61] = 0;
            SubroomsToLeft[62] = 0;
            SubroomsToLeft[63] = 0;
            SubroomsToLeft[64] = 0;
            SubroomsToLeft[65] = 0;
            SubroomsToLeft[66] = 0;
            SubroomsToLeft[67] = 0;
            SubroomsToLeft[68] = 0;
            SubroomsToLeft[69] = 0;
            SubroomsToLeft[70] = 0;
            SubroomsToLeft[71] = 0;
            SubroomsToLeft[72] = 0;
            SubroomsToLeft[73] = 0;
            SubroomsToLeft[74] = 0;
            SubroomsToLeft[75] = 0;
            SubroomsToLeft[76] = 0;
            SubroomsToLeft[77] = 0;
            SubroomsToLeft[78] = 0;
            SubroomsToLeft[79] = 0;
            SubroomsToLeft[80] = 0;
            SubroomsToLeft[81] = 0;
            SubroomsToLeft[82] = 0;
            SubroomsToLeft[83] = 0;
            SubroomsToLeft[84] = 0;
            SubroomsToLeft[85] = 0;
            SubroomsToLeft[86] = 0;
            SubroomsToLeft[87] = 0;
            SubroomsToLeft[88] = 0;
            SubroomsToLeft[89] = 0;
            SubroomsToLeft[90] = 0;
            SubroomsToLeft[91] = 0;
            SubroomsToLeft[92] = 0;
            SubroomsToLeft[93] = 0;
            SubroomsToLeft[94] = 0;
            SubroomsToLeft[95] = 0;
            SubroomsToLeft[96] = 0;
            SubroomsToLeft[97] = 0;
            SubroomsToLeft[98] = 0;
            SubroomsToLeft[99] = 0;
            // Same reset for the right side: a new 100-slot array, then each slot written through
            // the getter.
            _Divider.SubroomsToRight = new uint[100];
            SubroomsToRight[0] = 0;
            SubroomsToRight[1] = 0;
            SubroomsToRight[2] = 0;
            SubroomsToRight[3] = 0;
            SubroomsToRight[4] = 0;
            SubroomsToRight[5] = 0;
            SubroomsToRight[6] = 0;
            SubroomsToRight[7] = 0;
            SubroomsToRight[8] = 0;
            SubroomsToRight[9] = 0;
            SubroomsToRight[10] = 0;
            SubroomsToRight[11] = 0;
            SubroomsToRight[12] = 0;
            SubroomsToRight[13] = 0;
            SubroomsToRight[14] = 0;
            SubroomsToRight[15] = 0;
            SubroomsToRight[16] = 0;
            SubroomsToRight[17] = 0;
            SubroomsToRight[18] = 0;
            SubroomsToRight[19] = 0;
            SubroomsToRight[20] = 0;
            SubroomsToRight[21] = 0;
            SubroomsToRight[22] = 0;
            SubroomsToRight[23] = 0;
            SubroomsToRight[24] = 0;
            SubroomsToRight[25] = 0;
            SubroomsToRight[26] = 0;
            SubroomsToRight[27] = 0;
            SubroomsToRight[28] = 0;
            SubroomsToRight[29] = 0;
            SubroomsToRight[30] = 0;
            SubroomsToRight[31] = 0;
            SubroomsToRight[32] = 0;
            SubroomsToRight[33] = 0;
            SubroomsToRight[34] = 0;
            SubroomsToRight[35] = 0;
            SubroomsToRight[36] = 0;
            SubroomsToRight[37] = 0;
            SubroomsToRight[38] = 0;
            SubroomsToRight[39] = 0;
            SubroomsToRight[40] = 0;
            SubroomsToRight[41] = 0;
            SubroomsToRight[42] = 0;
            SubroomsToRight[43] = 0;
            SubroomsToRight[44] = 0;
            SubroomsToRight[45] = 0;
            SubroomsToRight[46] = 0;
            SubroomsToRight[47] = 0;
            SubroomsToRight[48] = 0;
            SubroomsToRight[49] = 0;
            SubroomsToRight[50] = 0;
            SubroomsToRight[51] = 0;
            SubroomsToRight[52] = 0;
            SubroomsToRight[53] = 0;
            SubroomsToRight[54] = 0;
            SubroomsToRight[55] = 0;
            SubroomsToRight[56] = 0;
            SubroomsToRight[57] = 0;
            SubroomsToRight[58] = 0;
            SubroomsToRight[59] = 0;
            SubroomsToRight[60] = 0;
            SubroomsToRight[61] = 0;
            SubroomsToRight[62] = 0;
            SubroomsToRight[63] = 0;
            SubroomsToRight[64] = 0;
            SubroomsToRight[65] = 0;
            SubroomsToRight[66] = 0;
            SubroomsToRight[67] = 0;
            SubroomsToRight[68] = 0;
            SubroomsToRight[69] = 0;
            SubroomsToRight[70] = 0;
            SubroomsToRight[71] = 0;
            SubroomsToRight[72] = 0;
            SubroomsToRight[73] = 0;
            SubroomsToRight[74] = 0;
            SubroomsToRight[75] = 0;
            SubroomsToRight[76] = 0;
            SubroomsToRight[77] = 0;
            SubroomsToRight[78] = 0;
            SubroomsToRight[79] = 0;
            SubroomsToRight[80] = 0;
            SubroomsToRight[81] = 0;
            SubroomsToRight[82] = 0;
            SubroomsToRight[83] = 0;
            SubroomsToRight[84] = 0;
            SubroomsToRight[85] = 0;
            SubroomsToRight[86] = 0;
            SubroomsToRight[87] = 0;
            SubroomsToRight[88] = 0;
            SubroomsToRight[89] = 0;
            SubroomsToRight[90] = 0;
            SubroomsToRight[91] = 0;
            SubroomsToRight[92] = 0;
            SubroomsToRight[93] = 0;
            SubroomsToRight[94] = 0;
            SubroomsToRight[95] = 0;
            SubroomsToRight[96] = 0;
            SubroomsToRight[97] = 0;
            SubroomsToRight[98] = 0;
            SubroomsToRight[99] = 0;
            // Resets the existing location object in place rather than replacing it, so holders of
            // the LocationID reference see the reset values.
            this.LocationID.SetDefaultValues();
        }
    }
}
