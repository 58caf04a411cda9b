/*
 * Holds one allocation resource kind with a selection flag that raises a change notification on
 * every assignment; Clone builds a new instance from just the kind and flag.
 */
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Helpers
{
    public class Routable : ViewModelBase
    {
        bool isSelected;     
        public Routable()
        { }

        public Routable(EAllocateResource type, bool state)
        {
            Type = type;
            isSelected = state;
        }

        public EAllocateResource Type { get; }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; RaisePropertyChanged(nameof(IsSelected)); }
        }
        internal Routable Clone()
        {
            return new Routable(Type, isSelected);
        }
    }
}
