/*
 * Holds the working state of one resource-allocation process: drag-drop input, two drop-shadow
 * caches, a collision quad tree, resources being allocated or over the limit, and preallocated
 * groups keyed by type and name. CleanUp disposes every cached shadow through the caches' Clear
 * methods and resets most of this state. DropShadowCache groups resource and shadow pairs in lists
 * keyed by resource type. GroupingDropShadowCache keeps one flat list of models and applies a
 * per-type duplicate rule on Add. Both caches dispose the shadows they drop in Remove and Clear.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using CommonUI.Containers;
using CommonUI.Controls;
using DmsProtocol_V1;
using BusinessModels;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Resource allocation relays
    /// </summary>
    public class AllocationResource
    {
        #region Constants

        public const int USB_Rx_DropshadowIndex = 1;
        public const int USB_Tx_DropshadowIndex = 3;

        #endregion

        #region Properties

        // dragdrop related info
        public System.Windows.Point PreviousMousePosition { get; set; }
        public System.Windows.DragDropKeyStates DragDropKeyState { get; set; }

        public DropShadowCache SingleObjDS { get; } = new DropShadowCache();

        public GroupingDropShadowCache GroupingObjDS { get; } = new GroupingDropShadowCache();

        public List<String> GroupNameMustActivateInlineNamingWhenAllocated { get; set; } = new List<string>();

        public List<DmsProtocol_V1.CLocationID> AllocationProcessResourceIDs { get; set; } = new List<CLocationID>();

        public List<BusinessModels.AllocatableResource> AllocatingResources { get; set; } = new List<AllocatableResource>();

        public List<BusinessModels.AllocatableResource> ExceededResources { get; set; } = new List<AllocatableResource>();

        // Quad tree for collision purposes.
        public QuadTree<CommonUI.Interfaces.IFVLazyObject> CollisionQuadTree { get; set; }

        public Dictionary<DmsProtocol_V1.EAllocateResource, System.Collections.Generic.Dictionary<string, DmsProtocol_V1.CLocationID>> PreallocateGroups { get; set; } = new Dictionary<DmsProtocol_V1.EAllocateResource, System.Collections.Generic.Dictionary<string, DmsProtocol_V1.CLocationID>>();

        public DmsProtocol_V1.EAllocateResource BaseAllocateType { get; set; } = DmsProtocol_V1.EAllocateResource.Invalid;

        public EAllocationProcess CurrentAllocationProcess { get; set; }

        public ViewModels.FVNodeBaseVM AllocationProcessTargetObject { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Clears both caches, which also disposes their shadows, and resets the drag position,
        /// quad tree, base type, resource lists and target object.
        /// GroupNameMustActivateInlineNamingWhenAllocated, AllocationProcessResourceIDs,
        /// PreallocateGroups, DragDropKeyState and CurrentAllocationProcess are left as they are.
        /// </summary>
        public void CleanUp()
        {
            PreviousMousePosition = new Point();
            SingleObjDS.Clear();
            GroupingObjDS.Clear();
            CollisionQuadTree = null;
            BaseAllocateType = DmsProtocol_V1.EAllocateResource.Invalid;
            AllocatingResources.Clear();
            ExceededResources.Clear();
            AllocationProcessTargetObject = null;
        }

        #endregion
    }

    /// <summary>
    /// Key is <see cref="DmsProtocol_V1.EAllocateResource"/>, value is a list of <see cref="BusinessModels.AllocatableResource"/> and <see cref="DropShadow"/>pair
    /// </summary>
    public class DropShadowCache : IEnumerable<KeyValuePair<DmsProtocol_V1.EAllocateResource, List<KeyValuePair<BusinessModels.AllocatableResource, CommonUI.Controls.DropShadow>>>>
    {
        private Dictionary<DmsProtocol_V1.EAllocateResource, List<KeyValuePair<BusinessModels.AllocatableResource, CommonUI.Controls.DropShadow>>> _Data = new Dictionary<DmsProtocol_V1.EAllocateResource, List<KeyValuePair<BusinessModels.AllocatableResource, DropShadow>>>();

        public DropShadowCache()
        {
        }

        /// <summary>
        /// Throws on a null resource. A type's list is created on its first add, and repeated adds
        /// of the same resource append extra pairs rather than replacing.
        /// </summary>
        public void Add(BusinessModels.AllocatableResource allocatableResource, CommonUI.Controls.DropShadow data)
        {
            if (allocatableResource == null)
            {
                throw new ArgumentNullException(nameof(allocatableResource));
            }
            if (!_Data.ContainsKey(allocatableResource.AllocateResourceType))
            {
                _Data[allocatableResource.AllocateResourceType] = new List<KeyValuePair<BusinessModels.AllocatableResource, DropShadow>>();
            }

            _Data[allocatableResource.AllocateResourceType].Add(new KeyValuePair<BusinessModels.AllocatableResource, DropShadow>(allocatableResource, data));
        }

        /// <summary>
        /// Disposes every non-null shadow listed under the type and drops the key, returning true.
        /// If the type was never added, it returns false and nothing changes.
        /// </summary>
        public bool Remove(DmsProtocol_V1.EAllocateResource toBeRemoved)
        {
            if (_Data.ContainsKey(toBeRemoved))
            {
                if (_Data.TryGetValue(toBeRemoved, out List<KeyValuePair<BusinessModels.AllocatableResource, DropShadow>> kvps))
                {
                    foreach (var kvp in kvps)
                    {
                        if (kvp.Value != null)
                        {
                            kvp.Value.Dispose();
                        }
                    }
                }

                _Data.Remove(toBeRemoved);
                return true;
            }

            return false;
        }

        #region IEnumerable

        /// <summary>
        /// Hands out the live dictionary's enumerator, so adding to or removing from the cache
        /// during a foreach over it throws.
        /// </summary>
        public IEnumerator<KeyValuePair<DmsProtocol_V1.EAllocateResource, List<KeyValuePair<BusinessModels.AllocatableResource, DropShadow>>>> GetEnumerator()
        {
            return _Data.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Disposes non-null shadows across every type's list before emptying the dictionary, so no
        /// shadow outlives the cache contents.
        /// </summary>
        internal void Clear()
        {
            foreach (var kvp in this._Data.Values.SelectMany(d => d))
            {
                if (kvp.Value != null)
                {
                    kvp.Value.Dispose();
                }
            }

            _Data.Clear();
        }
    }

    public class GroupingDropShadowCache : IEnumerable<GroupingDropShadowCache.GroupingDropShadowModel>
    {
        public class GroupingDropShadowModel
        {
            public GroupingDropShadowModel(DmsProtocol_V1.EAllocateResource objectType, DropShadow ds, List<BusinessModels.AllocatableResource> listData, bool isGrouping = false)
            {
                this.AllocateType = objectType;
                this.DropShadow = ds;
                this.AllocatableResources = listData;
                this.IsGrouping = isGrouping;
            }

            public bool IsGrouping { get; }

            public DmsProtocol_V1.EAllocateResource AllocateType { get; }

            public DropShadow DropShadow { get; }

            public List<BusinessModels.AllocatableResource> AllocatableResources { get; }
        }

        private List<GroupingDropShadowModel> _Data = new List<GroupingDropShadowModel>();

        /// <summary>
        /// Types that are appended on every Add, with no per-type duplicate check.
        /// </summary>
        private readonly List<DmsProtocol_V1.EAllocateResource> _Exceptions = new List<DmsProtocol_V1.EAllocateResource>() { EAllocateResource.ResAndor, EAllocateResource.ResMono };

        /// <summary>
        /// Throws on null. ResAndor and ResMono models are always appended, and any type not yet
        /// present is appended. When the type is already present, only a model with IsGrouping
        /// false is appended. For example, with a ResCopyRR model cached, a second ResCopyRR model
        /// with IsGrouping true is ignored, while one with IsGrouping false is added.
        /// </summary>
        public void Add(GroupingDropShadowModel data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }
            if (_Exceptions.Contains(data.AllocateType))
            {
                _Data.Add(data);
            }
            else if (!_Data.Any(d => d.AllocateType == data.AllocateType))
            {
                _Data.Add(data);
            }
            else
            {
                if (!data.IsGrouping)
                {
                    _Data.Add(data);
                }
            }
        }

        /// <summary>
        /// Disposes the shadows of every model of the type, then removes those models. An absent
        /// type is a no-op.
        /// </summary>
        public void Remove(DmsProtocol_V1.EAllocateResource typeToBeRemoved)
        {
            foreach (var ds in _Data.Where(d => d.AllocateType == typeToBeRemoved))
            {
                if (ds.DropShadow != null)
                {
                    ds.DropShadow.Dispose();
                }
            }

            _Data.RemoveAll(data => data.AllocateType == typeToBeRemoved);

        }

        #region IEnumerable

        public IEnumerator<GroupingDropShadowModel> GetEnumerator()
        {
            return _Data.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Besides disposing shadows, this empties each model's resource list. The constructor
        /// stores the list it is given rather than a copy, so the caller's list is emptied too.
        /// </summary>
        internal void Clear()
        {
            foreach (var kvp in _Data)
            {
                if (kvp.DropShadow != null)
                {
                    kvp.DropShadow.Dispose();
                }
                kvp.AllocatableResources.Clear();
            }

            _Data.Clear();
        }
    }
}
