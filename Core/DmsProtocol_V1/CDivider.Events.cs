/*
 * Part of CDivider: a range check for a room count, a location ID comparison, overridable
 * child-object hooks that by default find nothing and store nothing, and property change
 * notification.
 */
namespace DmsProtocol_V1;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public partial class CDivider : IRRoomRObj, INotifyPropertyChanged
{

    protected bool IsValidSubroomsToRight(uint subroomstoright)
    {
        bool isValid = true;

        // Accepts any value from 0 up to 4000000000 inclusive; 4000000001, for example, returns
        // false.
        if ((subroomstoright < 0) || (subroomstoright > 4000000000))
        {
            isValid = false;
        }
        else if (((subroomstoright % 1) != 0) && (subroomstoright != 4000000000))
        {
            isValid = false;
        }

        return isValid;
    }

    public bool LocationIDEquals(CLocationID other)
    {
        return _LocationID.Equals(other);
    }

    protected virtual object GetLocalObjectFromChild(CLocationID locationid)
    {
        return null;
    }

    protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
    {
        return false;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raises the event only when there is a subscriber and _SendNotification is on.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
