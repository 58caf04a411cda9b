/*
 * Holds the state of one party on a line: its ID, its current and previous state, the caller text,
 * a digit, and its active and hold durations.
 */
using static CommonUI.Enumerations;
using System;

namespace Dialer.Models
{
    public class LinePartyModel
    {
        private int _Id = -1;
        private ELinePartyState _enLinePartyState = ELinePartyState.eUnknown;
        private ELinePartyState _enLinePartyStatePreviouse = ELinePartyState.eUnknown;
        /// <summary>
        /// A digit of -1 means no digit, and LineModel.Copy skips -1 values.
        /// </summary>
        private long _iDigit = -1;
        private int _iLinePartyActiveDuration = 0;
        private int _iLinePartyHoldDuration = 0;

        public int ID
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public ELinePartyState LinePartyState
        {
            get { return _enLinePartyState; }
            set
            {
                // Every assignment moves the current state into the previous one, even when the
                // same value is assigned again, so after two equal writes both hold that value.
                _enLinePartyStatePreviouse = _enLinePartyState;
                _enLinePartyState = value;
            }
        }

        public ELinePartyState LinePartyStatePreviouse
        {
            get { return _enLinePartyStatePreviouse; }
        }

        public String CallParty { get; set; }

        public long Digit
        {
            get { return _iDigit; }
            set { _iDigit = value; }
        }
        public int LinePartyActiveDuration
        {
            get { return _iLinePartyActiveDuration; }
            set { _iLinePartyActiveDuration = value; }
        }
        public int LinePartyHoldDuration
        {
            get { return _iLinePartyHoldDuration; }
            set { _iLinePartyHoldDuration = value; }
        }

        /// <summary>
        /// This value can be set only inside this assembly.
        /// </summary>
        public Boolean IsRedialed { get; internal set; }
    }
}
