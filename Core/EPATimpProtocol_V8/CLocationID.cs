/*
 * Holds a location identifier made of a total size, a version number, a count and an array of
 * CIDNode children, and raises PropertyChanged when its properties are assigned. The scalar
 * setters clamp the incoming value into the field's range, check it with the matching validation
 * helper, then store it in a packed struct. Copying and equality walk the node array element by
 * element. Turning notifications on or off is passed down to every child node, using the node
 * count that the IDNode setter keeps equal to the array length.
 */
#define use_databasecontrollers
#define usemcsx
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CLocationID : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 places the three fields back to back with no padding:
        /// four bytes of TotalSize, then the two single-byte fields, six bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SLocationID
        {
            public uint TotalSize;
            public byte RmrVersionNumber;
            public byte RmrCount;
        }

        private SLocationID _LocationID;
        private CIDNode[] _IDNode;
        private uint _IDNodeCount;
        /// <summary>
        /// Both lists start empty for every instance.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// Starts with an empty node array so that SetDefaultValues and SetSendNotification have a
        /// non-null array and a zero count to work with.
        /// </summary>
        public CLocationID()
        {
            _IDNodeCount = 0;
            _IDNode = new CIDNode[_IDNodeCount];
            SetDefaultValues();
        }

        /// <summary>
        /// The chained parameterless constructor applies the defaults first, and SetValues then
        /// overwrites every field from the source.
        /// </summary>
        public CLocationID(CLocationID locationid) : this()
        {
            SetValues(locationid);
        }

        ~CLocationID()
        {
        }

        #region Properties
        public uint TotalSize
        {
            get => _LocationID.TotalSize;
            // Assigning the current value leaves the field untouched but still raises the
            // notification; a value above 0xffffff00 is stored as 0xffffff00.
            set
            {
                if (value != _LocationID.TotalSize)
                {
                    uint newvalue = value;
                    if (newvalue > (uint)0xffffff00)
                        newvalue = 0xffffff00;
                    if (newvalue < (uint)0x0)
                        newvalue = 0x0;

                    if (IsValidTotalSize(newvalue) == true)
                        _LocationID.TotalSize = newvalue;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("TotalSize");
            }
        }

        public byte RmrVersionNumber
        {
            get => _LocationID.RmrVersionNumber;
            // Whether or not the value changes, the notification is still raised when
            // notifications are enabled.
            set
            {
                if (value != _LocationID.RmrVersionNumber)
                {
                    byte newvalue = value;
                    if (newvalue > (byte)0xff)
                        newvalue = 0xff;
                    if (newvalue < (byte)0)
                        newvalue = 0;

                    if (IsValidRmrVersionNumber(newvalue) == true)
                        _LocationID.RmrVersionNumber = newvalue;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrVersionNumber");
            }
        }

        public byte RmrCount
        {
            get => _LocationID.RmrCount;
            // Values are forced into 1 to 10 before storing: assigning 0 stores 1, and assigning
            // 12 stores 10.
            set
            {
                if (value != _LocationID.RmrCount)
                {
                    byte newvalue = value;
                    if (newvalue > (byte)0xa)
                        newvalue = 0xa;
                    if (newvalue < (byte)0x1)
                        newvalue = 0x1;

                    if (IsValidRmrCount(newvalue) == true)
                        _LocationID.RmrCount = newvalue;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrCount");
            }
        }

        public CIDNode[] IDNode
        {
            get => _IDNode;
            // Also sets the node count from the array length, so SetSendNotification later visits
            // exactly these nodes; the array itself is kept, not copied.
            set
            {
                _IDNode = value;
                _IDNodeCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Fixed per-field identifiers; each field reports 0 for both its parameter number and its
        /// maximum parameter size.
        /// </summary>
        public static uint TotalSize_ParameterNumber => 0;

        public static uint TotalSize_MaxParameterSize => 0;

        public static uint TotalSize_PropertyID => 5483;

        public static uint RmrVersionNumber_ParameterNumber => 0;

        public static uint RmrVersionNumber_MaxParameterSize => 0;

        public static uint RmrVersionNumber_PropertyID => 65537;

        public static uint RmrCount_ParameterNumber => 0;

        public static uint RmrCount_MaxParameterSize => 0;

        public static uint RmrCount_PropertyID => 65536;
        #endregion

        #region Methods
        /// <summary>
        /// Resets to TotalSize 0, version 1 and count 1 through the property setters, so
        /// notifications fire if enabled, and leaves an empty node array, so the loop body does not
        /// run.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TotalSize = 0;
            RmrVersionNumber = 1;
            RmrCount = 1;
           _IDNodeCount = 0;
           IDNode = new CIDNode[_IDNodeCount];
            for (int i = 0; i < _IDNode.Length; i++)
            {
                IDNode[i] = new CIDNode();
            }
        }

        /// <summary>
        /// Builds a fresh array of the source's length and fills each slot with a new CIDNode
        /// constructed from the source node at that index, so the two instances end up with
        /// separate arrays.
        /// </summary>
        public void SetValues(CLocationID locationid)
        {
            TotalSize = locationid.TotalSize;
            RmrVersionNumber = locationid.RmrVersionNumber;
            RmrCount = locationid.RmrCount;

            IDNode = new CIDNode[locationid.IDNode.Length];
            for (int i = 0; i < IDNode.Length; i++)
            {
                IDNode[i] = new CIDNode(locationid.IDNode[i]);
            }
        }

        public override bool Equals(object other)
        {
            // A null or non-CLocationID argument fails the type test and returns false; otherwise
            // the three struct fields and then the node arrays are compared.
            if (other is CLocationID == false ||
                _LocationID.TotalSize != ((CLocationID)other)._LocationID.TotalSize ||
                _LocationID.RmrVersionNumber != ((CLocationID)other)._LocationID.RmrVersionNumber ||
                _LocationID.RmrCount != ((CLocationID)other)._LocationID.RmrCount ||
                 IDNodeEquals(((CLocationID)other)._IDNode) == false)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true when at least one of the three field checks passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTotalSize(_LocationID.TotalSize) || IsValidRmrVersionNumber(_LocationID.RmrVersionNumber) || IsValidRmrCount(_LocationID.RmrCount);
        }

        /// <summary>
        /// Stores the flag and then applies it to the first _IDNodeCount child nodes.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            for (int i = 0; i < _IDNodeCount; i++)
            {
                _IDNode[i].SetSendNotification(send);
            }
        }

        #region Checking Variables

        protected bool IsValidTotalSize(uint totalsize)
        {
            bool retvalue = true;
            if (totalsize < (uint)0x0 || totalsize > (uint)0xffffff00)
            {
                retvalue = false;
            }
            else if (0 != ((totalsize - (uint)0x0) % 1) && totalsize != (uint)0xffffff00)
            {
                retvalue = false;
            }
            return retvalue;
        }

        protected bool IsValidRmrVersionNumber(byte rmrversionnumber)
        {
            bool retvalue = true;
            if (rmrversionnumber < (byte)0x0 || rmrversionnumber > (byte)0xff)
            {
                retvalue = false;
            }
            else if (0 != ((rmrversionnumber - (byte)0x0) % 1) && rmrversionnumber != (byte)0xff)
            {
                retvalue = false;
            }
            return retvalue;
        }

        /// <summary>
        /// Used both by the RmrCount setter and IsValid; any integer modulo 1 is 0, so only the 1
        /// to 10 range test decides the result, for example 0 gives false and 10 gives true.
        /// </summary>
        protected bool IsValidRmrCount(byte rmrcount)
        {
            bool retvalue = true;
            if (rmrcount < (byte)0x1 || rmrcount > (byte)0xa)
            {
                retvalue = false;
            }
            else if (0 != ((rmrcount - (byte)0x1) % 1) && rmrcount != (byte)0xa)
            {
                retvalue = false;
            }
            return retvalue;
        }
        #endregion

        /// <summary>
        /// Replaces the node array with _IDNodeCount freshly constructed default nodes.
        /// </summary>
        private void SetIDNodeArray()
        {
            _IDNode = new CIDNode[_IDNodeCount];
            for (int i = 0; i < _IDNodeCount; i++)
            {
                _IDNode[i] = new CIDNode();
            }
        }

        /// <summary>
        /// Arrays of different lengths are unequal; two empty arrays compare equal. Otherwise nodes
        /// are compared pairwise by index, stopping at the first mismatch.
        /// </summary>
        public bool IDNodeEquals(CIDNode[] other)
        {
            bool retvalue = true;
            if (_IDNode.Length != other.Length)
                return false;

            for (int i = 0; i < other.Length; i++)
            {
                retvalue = _IDNode[i].Equals(other[i]);
                if (retvalue == false)
                    break;
            }
            return retvalue;
        }


        #endregion


        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The flag is checked again here, so disabling notifications silences every caller, not
        /// only the setters.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
