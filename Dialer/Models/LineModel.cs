/*
 * Holds the state of one phone line: its registration, do-not-disturb and call-forwarding
 * settings, a comment, and the parties on the line, each a LinePartyModel. Each of the
 * IsXxxUnknown flags starts true. Copy merges an incoming update into an existing instance field
 * by field and skips values that stand for unknown. The three Is... methods classify the line from
 * its parties' states, and AddNewLineParty builds the party list with 1-based IDs.
 */
using static CommonUI.Enumerations;
using Dialer.Helpers;
using System;
using System.Collections.Generic;

namespace Dialer.Models
{
    public class LineModel
    {
        private int _iId = -1;
        public int ID
        {
            get { return _iId; }
            set { _iId = value; }
        }
        public String RegisteredName
        {
            get;
            set;
        }
        public List<LinePartyModel> LstLineParties
        {
            get { return _lstLineParties; }
            set { _lstLineParties = value; }
        }
        /// <summary>
        /// These flags start true, and nothing in this class clears them.
        /// </summary>
        private Boolean _bHookStatusUnknown = true;
        public Boolean IsHookStatusUnknown
        {
            get { return _bHookStatusUnknown; }
            set { _bHookStatusUnknown = value; }
        }
        private Boolean _bHookDurationUnknown = true;
        public Boolean IsHookDurationUnknown
        {
            get { return _bHookDurationUnknown; }
            set { _bHookDurationUnknown = value; }
        }
        public EDNDStatus DndStatus
        {
            get;
            set;
        }
        private Boolean _bDirectionUnknown = true;
        public Boolean IsDirectionUnknown
        {
            get { return _bDirectionUnknown; }
            set { _bDirectionUnknown = value; }
        }
        private Boolean _bDigitsDialedSinceOffHookUnknown = true;
        public Boolean IsDigitsDialedSinceOffHookUnknown
        {
            get { return _bDigitsDialedSinceOffHookUnknown; }
            set { _bDigitsDialedSinceOffHookUnknown = value; }
        }

        private Boolean _bCallerIDUnknown = true;
        public Boolean IsCallerIDUnknown
        {
            get { return _bCallerIDUnknown; }
            set { _bCallerIDUnknown = value; }
        }
        private Boolean _bRegstatusUnknown = true;
        public Boolean IsRegststusUnknown
        {
            get { return _bRegstatusUnknown; }
            set { _bRegstatusUnknown = value; }
        }
        private Boolean _bIsRegnameUnknown = true;
        public Boolean IsRegnameUnknown
        {
            get { return _bIsRegnameUnknown; }
            set { _bIsRegnameUnknown = value; }
        }

        private Boolean _bIsActivePartiesUnknown = true;
        public Boolean IsActivePartiesUnknown
        {
            get { return _bIsActivePartiesUnknown; }
            set { _bIsActivePartiesUnknown = value; }
        }

        private Boolean _bIsCallForwardStatusUnknown = true;
        public Boolean IsCallForwardStatusUnknown
        {
            get { return _bIsCallForwardStatusUnknown; }
            set { _bIsCallForwardStatusUnknown = value; }
        }

        /// <summary>
        /// Copy leaves this value unchanged when the incoming status is Unknown.
        /// </summary>
        private ELineRegistryStatus _enLineRegistryStatus;
        public ELineRegistryStatus LineRegistryStatus
        {
            get { return _enLineRegistryStatus; }
            set { _enLineRegistryStatus = value; }
        }
        private Boolean _bCallForwardingNotification = false;
        public Boolean CallForwardingNotification
        {
            get { return _bCallForwardingNotification; }
            set { _bCallForwardingNotification = value; }
        }

        private String _sCallForwardingErrorMsg = "";
        public String CallForwardingErrorMsg
        {
            get { return _sCallForwardingErrorMsg; }
            set { _sCallForwardingErrorMsg = value; }
        }

        private ECallForwardingType _enCallForwardingType;
        public ECallForwardingType CallForwardingType
        {
            get { return _enCallForwardingType; }
            set { _enCallForwardingType = value; }
        }

        private String _sCallForwardingNumber = "";
        public String CallForwardingNumber
        {
            get { return _sCallForwardingNumber; }
            set { _sCallForwardingNumber = value; }
        }

        public String Comments
        {
            get;
            set;
        }

        /// <summary>
        /// The list starts empty, and AddNewLineParty appends to it.
        /// </summary>
        private List<LinePartyModel> _lstLineParties = new List<LinePartyModel>();

        public void AddNewLineParty()
        {
            LinePartyModel modelObj = new LinePartyModel();
            // IDs follow the list count, so the first party gets 1 and the second gets 2; if
            // parties are removed from the list directly, an ID can repeat.
            modelObj.ID = _lstLineParties.Count + 1;
            _lstLineParties.Add(modelObj);
        }

        /// <summary>
        /// Merges item into this line. The registered name is copied only when it is non-empty, and
        /// the registry status only when it is not Unknown. Parties are matched by index, so this
        /// line must have at least as many parties as item or the indexer throws
        /// ArgumentOutOfRangeException. Any extra parties on this line are left unchanged.
        /// </summary>
        public void Copy(LineModel item)
        {
            if (!String.IsNullOrEmpty(item.RegisteredName))
            {
                this.RegisteredName = item.RegisteredName;
            }
            if (item.LineRegistryStatus != ELineRegistryStatus.Unknown)
            {
                this.LineRegistryStatus = item.LineRegistryStatus;
            }

            // always copy comment field even if it is empty. Otherwise, when a line hung-up/onhook (line becomes idle and Comments is cleared), the comment does not get clear.
            this.Comments = item.Comments;

            int i = 0;
            foreach (var lineItem in item.LstLineParties)
            {
                // CallParty is copied even when it is null, while the state is skipped at eUnknown
                // and the digit at -1. Setting LinePartyState also records the party's previous
                // state.
                this.LstLineParties[i].CallParty = item.LstLineParties[i].CallParty;

                if (ELinePartyState.eUnknown != item.LstLineParties[i].LinePartyState)
                {
                    this.LstLineParties[i].LinePartyState = item.LstLineParties[i].LinePartyState;
                }
                if (-1 != item.LstLineParties[i].Digit)
                {
                    this.LstLineParties[i].Digit = item.LstLineParties[i].Digit;
                }

                i++;
            }
        }
        /// <summary>
        /// Returns true as soon as one party is in a state outside the eight states listed. Returns
        /// false when the list is empty.
        /// </summary>
        public bool IsLineInActiveState()
        {
            bool IsActive = false;

            foreach (var lineParty in this._lstLineParties)
            {
                if ((ELinePartyState.NO_ACTIVE_CALL != lineParty.LinePartyState) &&
                    (ELinePartyState.eUnknown != lineParty.LinePartyState) &&
                (ELinePartyState.CALLING != lineParty.LinePartyState) &&
                (ELinePartyState.LINEPARTYSTATE_CONFERENCED != lineParty.LinePartyState) &&
                (ELinePartyState.eDiscounnecting != lineParty.LinePartyState) &&
                (ELinePartyState.eDiscounnected != lineParty.LinePartyState) &&
                (ELinePartyState.INCOMMING_CALL != lineParty.LinePartyState) &&
                (ELinePartyState.ePlayingBusyTone != lineParty.LinePartyState))
                {
                    IsActive = true;
                    break;
                }
            }
            return IsActive;
        }

        public bool IsLineIdleState()
        {
            // Counts the parties whose state is neither NO_ACTIVE_CALL nor eUnknown, and the line
            // is idle when none remain. For example, one CALLING party and one NO_ACTIVE_CALL
            // party leave iLines at 1 and return false. An empty list returns true.
            int iLines = this._lstLineParties.Count;
            foreach (var item in this._lstLineParties)
            {
                if ((ELinePartyState.NO_ACTIVE_CALL == item.LinePartyState) ||
                    (ELinePartyState.eUnknown == item.LinePartyState))
                {
                    iLines--;
                }
            }

            return (iLines <= 0);
        }
        /// <summary>
        /// Returns true with the ID of the first party in one of the six listed states, or false
        /// with iPartyLineId set to -1. IsLineInActiveState excludes all six of these states, so a
        /// party in one of them makes this method true but not that one.
        /// </summary>
        public bool IsLineOffHookState(out int iPartyLineId)
        {
            bool OffHook = false;
            iPartyLineId = -1;
            foreach (var item in this._lstLineParties)
            {
                if ((ELinePartyState.CALLING == item.LinePartyState) ||
                    (ELinePartyState.LINEPARTYSTATE_CONFERENCED == item.LinePartyState) ||
                    (ELinePartyState.eDiscounnecting == item.LinePartyState) ||
                    (ELinePartyState.eDiscounnected == item.LinePartyState) ||
                    (ELinePartyState.ePlayingBusyTone == item.LinePartyState) ||
                    (ELinePartyState.INCOMMING_CALL == item.LinePartyState))
                {
                    iPartyLineId = item.ID;
                    OffHook = true;

                    break;
                }

            }

            return (OffHook);
        }

    }
}
