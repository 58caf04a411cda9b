/*
 * Defines value equality for a divider: two instances match when their divider settings, both
 * subroom lists and location all agree. The hash mixes only name, ID and location, so equal
 * instances hash alike.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace DmsProtocol_V1
{
	public partial class CDivider : IRRoomRObj, INotifyPropertyChanged
	{
		public override bool Equals(Object other)
		{
			CDivider otherDivider = other as CDivider;
			// Scalar fields are checked first, so a mismatch returns before the subroom loops run.
			if (otherDivider == null
				|| _Divider.Name != otherDivider._Divider.Name
				|| _Divider.ID != otherDivider._Divider.ID
				|| _Divider.FixedState != otherDivider._Divider.FixedState
				|| _Divider.DefaultClosed != otherDivider._Divider.DefaultClosed
				|| _Divider.Left != otherDivider._Divider.Left
				|| _Divider.Right != otherDivider._Divider.Right
				|| _Divider.Top != otherDivider._Divider.Top
				|| _Divider.Bottom != otherDivider._Divider.Bottom
				|| _Divider.GPIOPinID != otherDivider._Divider.GPIOPinID
				|| _Divider.DividerOpenOnHigh != otherDivider._Divider.DividerOpenOnHigh)
				return false;

			// Only the first 100 entries of each subroom list are compared, position by position.
			for (int i = 0; i < 100; i++)
			{
				if (_Divider.SubroomsToLeft[i] != otherDivider._Divider.SubroomsToLeft[i])
					return false;
			}
			for (int i = 0; i < 100; i++)
			{
				if (_Divider.SubroomsToRight[i] != otherDivider._Divider.SubroomsToRight[i])
					return false;
			}

			return _LocationID.Equals(otherDivider._LocationID);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Uses the usual 17/31 combine, and unchecked lets the multiplication wrap on
				// overflow instead of throwing. A null location adds 0.
				int hash = 17;
				hash = hash * 31 + _Divider.Name.GetHashCode();
				hash = hash * 31 + _Divider.ID.GetHashCode();
				hash = hash * 31 + (_LocationID == null ? 0 : (int)_LocationID.GetHashCodeCustom());
				return hash;
			}
		}

	}	// End Class
}	// End Namespace
