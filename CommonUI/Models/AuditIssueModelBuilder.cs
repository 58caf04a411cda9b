using CommonUI.Interfaces;
using DmsProtocol_V1;
using System;
using static CommonUI.Enumerations;

namespace CommonUI.Models
{
    /// <summary>
    /// Fluent builder for AuditIssueModel. Each setter stores one value and returns the same
    /// builder so calls can be chained. Values that are never set keep their defaults: empty
    /// strings, a new CLocationID, or the enum's default member.
    /// </summary>
    public class AuditIssueModelBuilder
    {
        /// <summary>
        /// The physical room name where the issue is presented.
        /// </summary>
        private string _subroomName = "";

        /// <summary>
        /// The preset name where the issue is presented.
        /// </summary>
        private string _presetName = "";

        /// <summary>
        /// The device name where the issue is presented.
        /// </summary>
        private string _deviceName = "";

        /// <summary>
        /// The object name where the issue is presented.
        /// </summary>
        private string _objectName = "";

        /// <summary>
        /// The secondary object name where the issue is presented.
        /// </summary>
        private string _secondaryObjectName = "";

        /// <summary>
        /// The device location id.
        /// </summary>
        private CLocationID _deviceID = new CLocationID();

        /// <summary>
        /// The object location id.
        /// </summary>
        private CLocationID _objectID = new CLocationID();

        /// <summary>
        /// The physical room location id.
        /// </summary>
        private CLocationID _physicalRoomID = new CLocationID();

        /// <summary>
        /// The subroom locatoin id.
        /// </summary>
        private CLocationID _subroomID = new CLocationID();

        /// <summary>
        /// The preset location id.
        /// </summary>
        private CLocationID _presetID = new CLocationID();

        /// <summary>
        /// The type of the issue. In this case could be determined as warning or error.
        /// </summary>
        private EIssueType _type;

        /// <summary>
        /// The rule group name.
        /// </summary>
        private EAuditGroup _group;

        /// <summary>
        /// The error code which will determine which issue is being produce by.
        /// </summary>
        private EFileAuditErrorCode _code;

        /// <summary>
        /// The primary view where the user can navigate to.
        /// </summary>
        private EViewType _navigateViewType;

        /// <summary>
        /// The secondary or final destination view.
        /// </summary>
        private EFileAuditNavigationView _finalDestinationView;

        /// <summary>
        /// The rule that produce the issue.
        /// </summary>
        private IAuditRule _violatedRule;

        /// <summary>
        /// Set which type fo issue it is.
        /// </summary>
        /// <param name="type">The issue type</param>
        public AuditIssueModelBuilder SetIssueType(EIssueType type)
        {
            // The type decides which total the issue counts toward. FileAuditDialogModel counts
            // Error and Warning separately by this value.
            this._type = type;
            return this;
        }

        /// <summary>
        /// Set the subroom name (physical room).
        /// </summary>
        /// <param name="srName">The physical room name.</param>
        public AuditIssueModelBuilder SetSubroomName(string srName)
        {
            this._subroomName = srName;
            return this;
        }

        /// <summary>
        /// Set the preset name.
        /// </summary>
        /// <param name="presetName">The physical preset name.</param>
        public AuditIssueModelBuilder SetPresetName(string presetName)
        {
            this._presetName = presetName;
            return this;
        }

        /// <summary>
        /// Set the device name.
        /// </summary>
        /// <param name="dName">The implicated device name.</param>
        public AuditIssueModelBuilder SetDeviceName(string dName)
        {
            this._deviceName = dName;
            return this;
        }

        /// <summary>
        /// Set the object name.
        /// </summary>
        /// <param name="oName">The implicated object name.</param>
        public AuditIssueModelBuilder SetObjectName(string oName)
        {
            this._objectName = oName;
            return this;
        }

        /// <summary>
        /// Set the secondary object name.
        /// </summary>
        /// <param name="oName2">The column name.</param>
        public AuditIssueModelBuilder SetObjectName2(string oName2)
        {
            this._secondaryObjectName = oName2;
            return this;
        }

        /// <summary>
        /// Set the audit group which issue is being related.
        /// </summary>
        /// <param name="auditGroup">The audit group</param>
        public AuditIssueModelBuilder SetAuditGroup(EAuditGroup auditGroup)
        {
            this._group = auditGroup;
            return this;
        }

        /// <summary>
        /// Set the issue code.
        /// </summary>
        /// <param name="code">The code which will determine the type of the issue.</param>
        public AuditIssueModelBuilder SetIssueCode(EFileAuditErrorCode code)
        {
            this._code = code;
            return this;
        }

        /// <summary>
        /// Set the device location id.
        /// </summary>
        /// <param name="id">The implicated device location ID</param>
        public AuditIssueModelBuilder SetDeviceID(CLocationID id)
        {
            this._deviceID = id;
            return this;
        }

        /// <summary>
        /// Set the physical location id.
        /// </summary>
        /// <param name="id">The physical location ID</param>
        public AuditIssueModelBuilder SetPhysicalRoomID(CLocationID id)
        {
            this._physicalRoomID = id;
            return this;
        }

        /// <summary>
        /// Set the subroom location id.
        /// </summary>
        /// <param name="id">The subroom location id</param>
        public AuditIssueModelBuilder SetSubroomID(CLocationID id)
        {
            this._subroomID = id;
            return this;
        }

        /// <summary>
        /// Set the preset location id
        /// </summary>
        /// <param name="id">The preset location id</param>
        public AuditIssueModelBuilder SetPresetID(CLocationID id)
        {
            this._presetID = id;
            return this;
        }

        /// <summary>
        /// Set the object id.
        /// </summary>
        /// <param name="id">The object id.</param>
        public AuditIssueModelBuilder SetObjectID(CLocationID id)
        {
            this._objectID = id;
            return this;
        }

        /// <summary>
        /// Set the main view.
        /// </summary>
        /// <param name="view">The main view.</param>
        public AuditIssueModelBuilder SetMainView(EViewType view)
        {
            this._navigateViewType = view;
            return this;
        }

        /// <summary>
        /// Set the detail view.
        /// </summary>
        /// <param name="view">The detail view. This determine the destination view from the main view.</param>
        public AuditIssueModelBuilder SetDetailView(EFileAuditNavigationView view)
        {
            this._finalDestinationView = view;
            return this;
        }

        /// <summary>
        /// Set the rule owner of the issue.
        /// </summary>
        /// <param name="rule">The implicated rule that produce the issue</param>
        public AuditIssueModelBuilder SetOwnerRule(IAuditRule rule)
        {
            // The rule is required before Build. It supplies the issue's group and is passed as
            // the event sender.
            this._violatedRule = rule;
            return this;
        }

        /// <summary>
        /// Build the issue model.
        /// </summary>
        /// <param name="eventHandler">An event handler that is triggered once the issue is built.</param>
        public AuditIssueModel Build(EventHandler<IAuditIssue> eventHandler)
        {
            // The group handed to the model comes from the owner rule's Group. Because of this,
            // Build needs SetOwnerRule first; with no rule set, reading Group throws
            // NullReferenceException.
            AuditIssueModel aim = new AuditIssueModel(this._type, this._deviceID, this._deviceName, this._physicalRoomID, this._subroomID, this._presetID, this._subroomName, this._presetName, this._objectName, this._secondaryObjectName, this._objectID, this._violatedRule.Group, this._code, this._violatedRule, this._navigateViewType, this._finalDestinationView);

            // The handler is optional. When it is null, the model is built without notifying
            // anyone. The rule, not the builder, is the sender, so subscribers can see which rule
            // raised the issue.
            if (eventHandler != null)
            {
                // triggering the event that will propagate the issue.
                eventHandler?.Invoke(this._violatedRule, aim);
            }

            // The model is returned whether or not the event was raised, so a caller may also add
            // it directly.
            return aim;
        }
    }
}
