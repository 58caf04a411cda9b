using System.Collections.Generic;
using System.Linq;
using static DmsProtocol_V1.Constants;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// All nameable objects of one data type, split into groups with their members and into orphans
    /// that belong to no group.
    /// </summary>
    public class NameableSetVM
    {
        #region Constructor

        public NameableSetVM(EDataType dataType, IList<NameableObjectVM> allNameableObjects)
        {
            DataType = dataType;
            this.AllNameableObjects = allNameableObjects;
            Groups = new List<NameableGroupVM>();
            Orphans = new List<NameableObjectVM>();
        }

        #endregion

        #region Properties

        public EDataType DataType { get; }

        /// <summary>The set's header: its type as the bulk naming choice names it.</summary>
        public string DataTypeName => Converters.DataTypeToNameableConverter.ToLocalizedString(DataType);

        public IList<NameableObjectVM> AllNameableObjects { get; }

        /// <summary>
        /// The NameableGroupVMs of this set.
        /// </summary>
        public IList<NameableGroupVM> Groups { get; }

        public IList<NameableObjectVM> Orphans { get; }

        /// <summary>
        /// This lazily yields every group before any orphan. Each enumeration reads the current
        /// lists.
        /// </summary>
        public IEnumerable<object> GroupedObjects
        {
            get 
            {
                foreach (var gp in Groups)
                    yield return gp;
                foreach (var nm in Orphans)
                    yield return nm;
            }   
        }
        #endregion

        #region Methods

        /// <summary>
        /// OrderByDescending puts groups (true) ahead of non-groups, so every group exists before
        /// any item is matched. OrderBy is stable, so the original order is kept inside each part.
        /// Example: with A's location in G, [A, G, B] becomes [G, A, B]. A joins G and B becomes an
        /// orphan.
        /// </summary>
        internal void Init()
        {
            // Groups are handled first. Every ungrouped NameableObjectVM whose room location ID is among the
            // members of a group is added to that group; otherwise it becomes an orphan.
            foreach (var nameable in AllNameableObjects.OrderByDescending(x => x.IsGroup))
            {
                if (nameable.IsGroup)
                {
                    // create a new NameableGroupVM with each encounter of a group
                    NameableGroupVM newGroup = new NameableGroupVM(nameable);

                    this.Groups.Add(newGroup);
                }
                else
                {
                    // If the ungrouped element is found amongst the member room location IDs of one of the groups, 
                    // add it to the first matching group.
                    NameableGroupVM targetGroup = Groups.FirstOrDefault(x => x.MembersLocationIDs.Any(a => a.Equals(nameable.Model.ObjectRoomLocationID)));
                    // An item that matches several groups joins only the earliest-added one.
                    if (targetGroup != null)
                    {
                        targetGroup.NameableObjects.Add(nameable);
                    }
                    else 
                    {
                        // Otherwise the item is not grouped and is therefore an orphan.
                        Orphans.Add(nameable);
                    }
                }
            }
        }
        #endregion
    }
}
