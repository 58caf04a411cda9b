/*
 * Models one filter category as a list of Routable toggles, one per allocation resource kind.
 * ThreeState reads true when all toggles are selected, null when some are and false when none are,
 * and every toggle change re-raises it. It also asks the kernel manager whether a listed kind has
 * an allocated channel in the active configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BusinessModels;
using ViewModelSupport;
using DmsProtocol_V1;
using Common;

namespace CommonUI.Helpers
{
    public class ConcreteRoutable : ViewModelBase
    {
        public ConcreteRoutable()
        {
            Routables = new List<Routable>();
            // Captured once at construction; a null manager makes IsRoutableAvailable return
            // false.
            KernelManager = BusinessManager.Manager.KrnlManager;
        }

        public ConcreteRoutable(Enumerations.EConcreteRoutableType type, List<EAllocateResource> routables)
            : this()
        {
            // With a null list the category stays empty and Type keeps its default value.
            if(routables != null)
            {
                Type = type;
                foreach (var item in routables)
                {
                    // Every toggle starts selected, so a new category reads ThreeState true.
                    Routable routable = new Routable(item, true);
                    routable.Register(nameof(Routable.IsSelected), () => RaiseThreeState(routable));
                    Routables.Add(routable);
                }
            }
            
            
        }

        public Routable this[EAllocateResource routable]
        {
            get
            {
                // First throws when the category has no toggle of that kind; Equals uses this on
                // the other category.
                return Routables.First(x => x.Type == routable);
            }
        }


        public Enumerations.EConcreteRoutableType Type { get; private set; }

        public List<Routable> Routables { get; private set; }

        public List<EAllocateResource> ActiveRoutableTypes
        {
            get { return Routables.Where(routable=>routable.IsSelected == true).Select(routable=>routable.Type).ToList(); }
        }

        public bool IsAnyActive
        {
            get
            {
                return ActiveRoutableTypes.Count > 0 ? true : false;
            }
        }

        
        public bool? IsAllActive
        {            
            // With no toggles both counts are zero, so an empty category counts as all active.
            get { return ActiveRoutableTypes.Count == Routables.Count; }

            set
            {
                for(int i = 0; i < Routables.Count; i++)
                {
                    // Needs a non-null value; ThreeState only forwards true or false here.
                    Routables[i].IsSelected = value.Value;                 
                }
            }
            
        }

        public bool IsFiltered
        {
            get { return (IsAllActive == false || IsAllActive == null); }
        }


        public bool? ThreeState
        {
            get
            {
                if (IsAllActive == true)
                {
                    return true;
                }
                else if (IsAnyActive)
                {
                    return null;
                }
                else
                {
                    return false;
                }
            }
            set 
            {
                // Null, the mixed state, cannot be set; it only re-raises the notification so
                // listeners re-read the computed value.
                if (value != null)
                {
                    IsAllActive = value;
                }
                RaisePropertyChanged(nameof(ThreeState));
            }
        }

        KernelManager KernelManager { get; }

        internal bool IsAnyRoutableAvailable
        {
            get
            {
                return Routables.Any(x => IsRoutableAvailable(x.Type));
            }
        }

        private void RaiseThreeState(Routable routable)
        {
            RaisePropertyChanged(nameof(ThreeState));
        }

        internal ConcreteRoutable Clone()
        {
            var result = new ConcreteRoutable { Type = Type };
            foreach (var routable in Routables)
            {
                var clone = routable.Clone();
                // Each cloned toggle notifies the clone rather than this instance, so changes in
                // the copy don't raise ThreeState here.
                clone.Register(nameof(Routable.IsSelected), () => result.RaiseThreeState(clone));
                result.Routables.Add(clone);
            }

            // When all or none are selected this writes the same state back to every cloned
            // toggle; in the mixed state it only raises the notification.
            result.ThreeState = ThreeState;
            result.Routables = result.Routables.ToList();

            return result;
        }
        internal bool IsRoutableAvailable(EAllocateResource allocateResource)
        {
            var channels = KernelManager?.GetAllAllocatedChannelInActiveConfig();
            if (channels != null)
            {
                // Example: a DANTE_INPUT toggle counts as available only when some allocated
                // channel's DataType equals what AllocateResourceTypeToDataType gives for
                // DANTE_INPUT.
                return channels.Any(x => x.DataType == allocateResource.AllocateResourceTypeToDataType());
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj is ConcreteRoutable)
            {
                var second = obj as ConcreteRoutable;
                // Categories are equal when they share a Type, the same number of selected
                // toggles, and the same IsSelected for each kind in this instance's list.
                if (second.Type != this.Type || second.ActiveRoutableTypes.Count != this.ActiveRoutableTypes.Count)
                    return false;

                foreach (var item in Routables)
                {
                    if (item.IsSelected != second[item.Type].IsSelected)
                        return false;
                }

                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
