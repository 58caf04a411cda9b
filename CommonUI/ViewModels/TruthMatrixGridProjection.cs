/*
 * Keeps every grid entry as the list itself and derives from it a tree of rows, then a flat list
 * of the rows now shown. Both steps are lazy: setting ReCompileGrouping or ReloadEntries only
 * marks work, and the next read of VisibleEntries performs it, rebuilding the tree first so the
 * flattening walks fresh root nodes. True groups become roots, and partial groups hang under a
 * root that accepts them or else become roots. Single entries are linked under the root whose
 * location pairs cover them, or stand alone as roots.
 */
using CommonUI.Interfaces;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;

namespace CommonUI.ViewModels
{
    public class TruthMatrixGridProjection : List<IContent>, INotifyPropertyChanged
    {
        /// <summary>
        /// Rebuilt from the list contents each time grouping is recompiled; the order of RootNodes
        /// is the order in which rows are flattened.
        /// </summary>
        private TruthMatrixTree MatrixTree { get; } = new TruthMatrixTree();
        private List<IContent> visibleEntries;
        private bool reloadEntries;
        TruthMatrixVM matrixVM;

        public TruthMatrixGridProjection(TruthMatrixVM matrixVM)
        {
            visibleEntries = new List<IContent>();
            this.matrixVM = matrixVM;
        }
        public TruthMatrixGridProjection(IEnumerable<IContent> matrixEntries, TruthMatrixVM matrixVM) : base(matrixEntries)
        {
            visibleEntries = new List<IContent>();
            this.matrixVM = matrixVM;
        }

        /// <summary>
        /// Plain flag with no change notification; it only takes effect on the next VisibleEntries
        /// read, and regrouping alone does not refresh the flat list unless ReloadEntries is also
        /// set.
        /// </summary>
        public bool ReCompileGrouping
        {
            get;
            set;
        }

        /// <summary>
        /// When set, the flat visible list is rebuilt on the next read. The change is raised only
        /// on a real transition, so repeated sets do not notify again; setting it also tells
        /// bindings that VisibleEntries changed.
        /// </summary>
        public bool ReloadEntries
        {
            set
            {
                if (reloadEntries != value)
                {
                    reloadEntries = value;
                    OnPropertyChanged("ReloadEntries");
                    // A grid bound to VisibleEntries reads it again, which does the reload.
                    if (value)
                    {
                        OnPropertyChanged(nameof(VisibleEntries));
                    }
                }
            }
            get
            {
                return reloadEntries;
            }
        }

        /// <summary>
        /// Recompiling must come before reloading because LoadEntries walks MatrixTree.RootNodes.
        /// Each reload builds a new list instead of clearing the old one, so a list handed out
        /// earlier keeps its contents. Resetting ReloadEntries to false afterwards raises only its
        /// own change, not another VisibleEntries change.
        /// </summary>
        public List<IContent> VisibleEntries
        {
            get
            {
                Stopwatch mainTime = new Stopwatch();
                mainTime.Start();
                Helpers.UIServices.SetBusyState();
                if (ReCompileGrouping)
                {
                    Stopwatch timeGroup = new Stopwatch();
                    timeGroup.Start();
                    MatrixTree.RootNodes.Clear();
                    LoadNodes();
                    timeGroup.Stop();
                    this.ReCompileGrouping = false;
                }
                if (ReloadEntries)
                {
                    Stopwatch time = new Stopwatch();
                    time.Start();
                    visibleEntries = new List<IContent>();
                    LoadEntries();
                    time.Stop();
                    this.ReloadEntries = false;
                }
                mainTime.Stop();
                return visibleEntries;
            }
        }

        /// <summary>
        /// Concatenates each root's visible rows in root order; the node iterator also sets
        /// IsLastItem flags while it is enumerated, and AddRange enumerates it fully.
        /// </summary>
        private void LoadEntries()
        {
            foreach (var rootNode in MatrixTree.RootNodes)
            {
                visibleEntries.AddRange(rootNode.GetVisibleEntries());
            }
        }
        private void LoadNodes()
        {
            // Add true groups
            foreach (var trueGroup in this.Where(x => x.IsTrueGroup))
            {
                MatrixTree.AddNode(trueGroup);
            }

            // Add partial intersecting entries
            var rootNodes = MatrixTree.RootNodes.ToArray();
            // Except drops entries already used as root values, compared by equality, and ToList
            // materialises the candidates before RootNodes grows inside the loop.
            foreach (var partial in this.Except(rootNodes.Select(x => x.Value).AsQueryable()).Where(x => x.IsPartialGroup).ToList())
            {
                bool added = false;
                // The first accepting root wins; TruthMatrixNode.AddNode accepts only when the
                // root's own value is a partial group that intersects the entry.
                foreach (var root in rootNodes)
                {
                    if (root.AddNode(partial))
                    {
                        added = true;
                        break;
                    }
                }
                if (!added)
                {
                    TruthMatrixNode partialNode = new TruthMatrixNode()
                    {
                        Value = partial
                    };
                    MatrixTree.RootNodes.Add(partialNode);
                }
            }

            NestOrphans();
        }

        /// <summary>
        /// Pairs every root's controller room locations with its header locations, so a root whose
        /// controller has 2 room IDs and whose header has 3 IDs claims 6 keys. Dictionary.Add
        /// throws if two roots claim the same pair, and likewise if two single entries share a
        /// pair.
        /// </summary>
        private void NestOrphans()
        {
            var rootNodes = MatrixTree.RootNodes.ToArray();
            var rootNodeToLocationDictionary = new Dictionary<Tuple<CLocationID, CLocationID>, TruthMatrixNode>();
            foreach (var singleGroup in rootNodes) 
            { 
                var ctrlLocIDs = singleGroup.Value.Controller.GetRoomLocationIDs();
                var headerLocIDs = singleGroup.Value.Header.GetLocationIDs();

                foreach(var ctrlLocID in ctrlLocIDs)
                {
                    foreach(var headerLocID in headerLocIDs)
                    {
                        rootNodeToLocationDictionary.Add(Tuple.Create(ctrlLocID, headerLocID), singleGroup);
                    }
                }
            }

            // Single entries, neither true nor partial groups, keyed by their own controller room
            // location and header location; tuple keys match by component equality.
            var look = new Dictionary<Tuple<CLocationID, CLocationID>, IContent>();
            foreach(var singleItem in this.Where(x => !x.IsPartialGroup && !x.IsTrueGroup))
            {
                look.Add(Tuple.Create(singleItem.Controller.RoomLocationID, singleItem.Header.LocationID), singleItem);
            }

            foreach (var k in look)
            {
                // A single entry whose pair falls inside a root's claimed keys becomes that root's
                // child; any other becomes a standalone root.
                if (rootNodeToLocationDictionary.TryGetValue(k.Key, out var item))
                {
                    var truthMatrixNode = new TruthMatrixNode()
                    {
                        Parent = item,
                        Value = k.Value
                    };
                    item.LinkedNodes.Add(truthMatrixNode);
                }
                else
                {
                    var singleTruthMatrixNode = new TruthMatrixNode()
                    {
                        Value = k.Value
                    };
                    MatrixTree.RootNodes.Add(singleTruthMatrixNode);
                }
            }
        }

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the handler first so that a subscriber removed between the null check and the
        /// call cannot cause a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion PropertyChanged
    }
}
