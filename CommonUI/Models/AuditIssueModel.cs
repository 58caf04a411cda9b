/*
 * Holds one finding from a file audit: the issue type, group and error code, the location IDs and
 * display names of the device, subroom, preset and affected objects, the violated rule, and the
 * views to navigate to for it. The constructor fills every field and copies the rule's ID. Only
 * then does it ask FileAuditUtilities to build the short and full descriptions from this instance,
 * so those helpers see a fully populated issue. The descriptions are computed once and are not
 * refreshed when other properties change later. Equals and GetHashCode define issue identity,
 * which AuditGroupIssueModel uses to reject duplicate issues.
 */
using System;
using DmsProtocol_V1;
using CommonUI.Interfaces;
using CommonUI.Helpers;
using CommonUI.Properties;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class AuditIssueModel : IAuditIssue
    {
        #region Members

        private Enumerations.EIssueType _type;

        private string _subroomName;
        private string _presetName;
        private string _objectName;
        private string _shortDescription;
        private string _fullDescription;

        private Enumerations.EAuditGroup _group;

        private Enumerations.EFileAuditErrorCode _code;

        private CLocationID _deviceID;
        private CLocationID _objectID;
        private CLocationID _physicalRoomID;
        private CLocationID _subroomID;
        private CLocationID _presetID;

        private Enumerations.EViewType _navigateViewType;
        private Enumerations.EFileAuditNavigationView _finalDestinationView;

        private IAuditRule _violatedRule;
        private int _violatedRuleID;

        private string _deviceName;

        private string _secondaryObjectName;

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// violatedRule must not be null, because its ID is read immediately. The field assignments
        /// must stay ahead of the two description calls at the end, which read this object's
        /// properties.
        /// </summary>
        public AuditIssueModel(Enumerations.EIssueType type, CLocationID deviceID, string deviceName, CLocationID physicalRoomID, CLocationID subroomID, CLocationID presetID, string subroomName, 
            string presetName, string objectName, string secondaryObjectName, CLocationID objectID, Enumerations.EAuditGroup group, Enumerations.EFileAuditErrorCode code, 
            IAuditRule violatedRule, Enumerations.EViewType navigateViewType, Enumerations.EFileAuditNavigationView finalDestinationView)
        {
            _type = type;

            _deviceID = deviceID;
            _physicalRoomID = physicalRoomID;
            _subroomID = subroomID;
            _presetID = presetID;

            _objectName = objectName;
            _secondaryObjectName = secondaryObjectName;
            _objectID = objectID;

            _subroomName = subroomName;
            _presetName = presetName;

            _group = group;
            _code = code;

            _navigateViewType = navigateViewType;
            _finalDestinationView = finalDestinationView;
            _violatedRule = violatedRule;
            // ViolatedRuleID is a copy taken here. Later writes to it leave ViolatedRule
            // unchanged, and ViolatedRule has no setter.
            _violatedRuleID = _violatedRule.ID;

            _deviceName = deviceName;

            _shortDescription = FileAuditUtilities.GetShortDescriptionBasedOnIssue(this);
            _fullDescription = FileAuditUtilities.GetFullDescriptionBasedOnIssue(this);
        }

        #endregion

        #region Properties

        public Enumerations.EIssueType Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public Enumerations.EAuditGroup Group
        {
            get
            {
                return _group;
            }
            set
            {
                _group = value;
            }
        }

        public Enumerations.EFileAuditErrorCode Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        public CLocationID ObjectID
        {
            get
            {
                return _objectID;
            }
            set
            {
                _objectID = value;
            }
        }

        public CLocationID DeviceID
        {
            get
            {
                return _deviceID;
            }
            set
            {
                _deviceID = value;
            }
        }

        public CLocationID PhysicalRoomID
        {
            get
            {
                return _physicalRoomID;
            }
            set
            {
                _physicalRoomID = value;
            }
        }

        public CLocationID SubroomID
        {
            get
            {
                return _subroomID;
            }
            set
            {
                _subroomID = value;
            }
        }

        public CLocationID PresetID
        {
            get
            {
                return _presetID;
            }
            set
            {
                _presetID = value;
            }
        }

        public string SubroomName
        {
            get
            {
                return _subroomName;
            }
            set
            {
                _subroomName = value;
            }
        }

        public string PresetName
        {
            get
            {
                return _presetName;
            }
            set
            {
                _presetName = value;
            }
        }

        public string ObjectName
        {
            get
            {
                return _objectName;
            }
            set
            {
                _objectName = value;
            }
        }

        public string SecondaryObjectName
        {
            get
            {
                return _secondaryObjectName;
            }
            set
            {
                _secondaryObjectName = value;
            }
        }

        public string ShortDescription
        {
            get
            {
                return _shortDescription;
            }
            set
            {
                _shortDescription = value;
            }
        }

        public string FullDescription
        {
            get
            {
                return _fullDescription;
            }
            set
            {
                _fullDescription = value;
            }
        }

        public Enumerations.EViewType NavigateViewType
        {
            get
            {
                return _navigateViewType;
            }
            set
            {
                _navigateViewType = value;
            }
        }

        public Enumerations.EFileAuditNavigationView FinalDestinationView
        {
            get
            {
                return _finalDestinationView;
            }
            set
            {
                _finalDestinationView = value;
            }
        }

        /// <summary>
        /// Read-only: the rule is fixed by the constructor, unlike the separately settable
        /// ViolatedRuleID.
        /// </summary>
        public IAuditRule ViolatedRule
        {
            get
            {
                return _violatedRule;
            }
        }

        public int ViolatedRuleID
        {
            get
            {
                return _violatedRuleID;
            }
            set
            {
                _violatedRuleID = value;
            }
        }

        public string DeviceName
        {
            get
            {
                return _deviceName;
            }
            set
            {
                _deviceName = value;
            }
        }

        #endregion

        #region Overidden - Public methods

        /// <summary>
        /// Identity is the error code, the object, device, subroom and preset IDs, and both object
        /// names. Type, Group, the rule, the descriptions, the navigation targets and the device,
        /// subroom and preset names are ignored. The argument may be any IAuditIssue, not only this
        /// class. This instance's ID and name properties are dereferenced directly, so each must be
        /// non-null for the comparison to run.
        /// </summary>
        public override bool Equals(object obj)
        {
            IAuditIssue issue = obj as IAuditIssue;

            if (issue != null && this.Code == issue.Code && 
                this.ObjectID.Equals(issue.ObjectID) && this.DeviceID.Equals(issue.DeviceID) &&
                this.SubroomID.Equals(issue.SubroomID) && this.PresetID.Equals(issue.PresetID) && 
                this.ObjectName.Equals(issue.ObjectName) && this.SecondaryObjectName.Equals(issue.SecondaryObjectName))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// XORs a subset of the fields Equals compares, so equal issues hash the same as long as
        /// CLocationID hashes consistently with its Equals. Leaving out SecondaryObjectName only
        /// makes more issues share a hash. XOR is order-independent, so swapping, for example, the
        /// subroom and preset IDs gives the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            int hashcode = this.Code.GetHashCode() ^ this.ObjectID.GetHashCode()  ^ this.DeviceID.GetHashCode() 
                ^ this.SubroomID.GetHashCode() ^ this.PresetID.GetHashCode();

            // ObjectName is the only field guarded against null here. The IDs above are
            // dereferenced unconditionally.
            if (this.ObjectName != null)
            {
                hashcode ^= this.ObjectName.GetHashCode();
            }
            
            return hashcode;
        }

        #endregion
    }
}
