/*
 * Holds one phone number of a contact with its type, speed-dial slot and default flag, plus the
 * lists of choices offered for speed dial and designation. Two pairs of properties mirror each
 * other: SpdDial and SpdDialPosition share one value, and PhoneType and IPhoneType hold the same
 * type as an enum and as an int, so writing either side updates the other.
 */
using static CommonUI.Enumerations;

using MacroCommand.CommandComponents;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Dialer.Models
{
    public class PhoneEntryModel
    {

        public string PhoneNumber { get; set; }

        public string FriendlyPhoneType
        {
            get
            {
                // The text description of the current PhoneType is looked up through
                // EnumDescription on each read.
                return EnumDescription.GetDescription(_PhoneType);
            }
        }

        private int _iSpdDial;
        public int SpdDial
        {
            get { return _iSpdDial; }
            set
            {
                _iSpdDial = value;
                _iSpdDialPosition = _iSpdDial;
            }
        }

        private int _iSpdDialPosition = 0;
        public int SpdDialPosition
        {
            get { return _iSpdDialPosition; }
            set
            {
                _iSpdDialPosition = value;
                _iSpdDial = _iSpdDialPosition;
            }
        }

        private bool _bIsDefaultNumber;
        public bool IsDefaultNumber
        {
            get { return _bIsDefaultNumber; }
            set { _bIsDefaultNumber = value; }
        }

        private EPhoneType _PhoneType;
        public EPhoneType PhoneType
        {
            get { return _PhoneType; }
            set
            {
                _PhoneType = value;
                _iPhoneType = System.Convert.ToInt32(_PhoneType);
            }
        }

        int _iPhoneType;
        public int IPhoneType
        {
            get { return _iPhoneType; }
            set
            {
                _iPhoneType = value;
                // The cast accepts any int, so a value with no matching EPhoneType member is
                // stored as it is.
                _PhoneType = (EPhoneType)_iPhoneType;
            }
        }

        private List<String> _phoneDesignationList;
        public List<String> PhoneDesignationList
        {
            get { return _phoneDesignationList; }
            set { _phoneDesignationList = value; }
        }

        private List<String> _spdDialList;
        public List<String> SpdDialList
        {
            get { return _spdDialList; }
            set { _spdDialList = value; }
        }

        public PhoneEntryModel()
        {
            // ToList gives each entry its own copy of the constant lists, so changing one entry's
            // list affects neither the other entries nor the constants.
            _spdDialList = DialerConstants.SpeedDialList.ToList();
            _phoneDesignationList = DialerConstants.PhoneDesignationList.ToList();
        }
    }
}
