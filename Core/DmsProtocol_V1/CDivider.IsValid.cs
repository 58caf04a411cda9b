/*
 * Decides whether a divider's stored settings are acceptable by passing each field of _Divider to
 * its own IsValid helper on the same class and joining the results with the && operator. First it
 * checks the ten scalar fields one by one. Then it checks each of the entries 0 through 99 of
 * SubroomsToLeft, followed by the same indices of SubroomsToRight. Each array entry is checked on
 * its own by the helper for that side.
 */
using System.ComponentModel;

namespace DmsProtocol_V1
{
    public partial class CDivider : IRRoomRObj, INotifyPropertyChanged
    {
        #region ########## METHODS ##########

        #region ########## PUBLIC METHODS ##########
        /// <summary>
        /// Reports whether the stored divider settings pass validation. The result is true only
        /// when every one of the checks below returns true, and false as soon as any check returns
        /// false. The method is virtual, so a derived class can replace the whole rule. Callers
        /// that need to know which field decided the result cannot get that from here, because only
        /// a single bool comes back. The method reads _Divider and its two sub-room arrays but
        /// never writes to them, so calling it repeatedly gives the same answer for the same stored
        /// settings.
        /// </summary>
        public virtual bool IsValid()
        {
            // The && operator evaluates left to right and stops at the first false, so the order
            // of the checks decides which helpers run. For example, if IsValidName returns false,
            // none of the other 209 helpers are called, and no right-side entry is examined until
            // all 100 left entries have passed. Only the literal indices 0 to 99 are read, so any
            // entry beyond index 99 is never checked. If either array is null or has fewer than
            // 100 entries, the indexing throws instead of returning false, but only once every
            // earlier check has passed.
            if (IsValidName(_Divider.Name) &&
                IsValidID(_Divider.ID) &&
                IsValidFixedState(_Divider.FixedState) &&
                IsValidDefaultClosed(_Divider.DefaultClosed) &&
                IsValidLeft(_Divider.Left) &&
                IsValidRight(_Divider.Right) &&
                IsValidTop(_Divider.Top) &&
                IsValidBottom(_Divider.Bottom) &&
                IsValidGPIOPinID(_Divider.GPIOPinID) &&
                IsValidDividerOpenOnHigh(_Divider.DividerOpenOnHigh) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[0]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[1]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[2]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[3]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[4]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[5]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[6]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[7]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[8]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[9]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[10]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[11]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[12]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[13]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[14]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[15]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[16]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[17]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[18]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[19]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[20]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[21]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[22]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[23]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[24]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[25]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[26]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[27]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[28]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[29]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[30]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[31]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[32]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[33]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[34]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[35]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[36]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[37]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[38]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[39]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[40]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[41]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[42]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[43]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[44]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[45]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[46]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[47]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[48]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[49]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[50]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[51]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[52]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[53]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[54]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[55]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[56]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[57]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[58]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[59]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[60]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[61]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[62]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[63]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[64]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[65]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[66]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[67]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[68]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[69]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[70]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[71]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[72]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[73]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[74]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[75]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[76]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[77]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[78]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[79]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[80]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[81]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[82]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[83]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[84]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[85]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[86]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[87]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[88]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[89]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[90]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[91]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[92]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[93]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[94]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[95]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[96]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[97]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[98]) &&
                IsValidSubroomsToLeft(_Divider.SubroomsToLeft[99]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[0]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[1]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[2]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[3]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[4]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[5]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[6]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[7]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[8]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[9]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[10]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[11]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[12]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[13]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[14]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[15]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[16]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[17]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[18]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[19]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[20]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[21]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[22]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[23]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[24]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[25]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[26]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[27]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[28]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[29]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[30]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[31]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[32]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[33]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[34]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[35]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[36]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[37]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[38]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[39]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[40]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[41]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[42]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[43]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[44]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[45]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[46]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[47]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[48]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[49]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[50]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[51]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[52]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[53]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[54]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[55]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[56]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[57]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[58]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[59]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[60]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[61]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[62]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[63]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[64]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[65]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[66]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[67]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[68]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[69]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[70]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[71]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[72]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[73]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[74]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[75]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[76]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[77]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[78]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[79]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[80]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[81]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[82]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[83]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[84]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[85]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[86]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[87]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[88]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[89]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[90]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[91]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[92]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[93]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[94]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[95]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[96]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[97]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[98]) &&
                IsValidSubroomsToRight(_Divider.SubroomsToRight[99])
                ) { return true; }

            // This is reached when any of the 210 checks above returned false. That is ten scalar
            // fields, then 100 left sub-room entries, then 100 right sub-room entries.
            return false;
        }
        #endregion ########## PUBLIC METHODS ##########
        #endregion ########## METHODS ##########
    }
}
