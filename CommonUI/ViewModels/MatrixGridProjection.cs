/*
 * Holds every matrix entry as a list and derives from it the flat, display-ordered VisibleEntries.
 * Entries are first arranged into a MatrixTree. True groups become roots, partial groups join the
 * first root that accepts them or else become roots, and plain entries are nested under the root
 * whose input and output members cover them. Nothing is rebuilt until a caller sets
 * ReCompileGrouping or ReloadEntries and then reads VisibleEntries; the getter does the work,
 * rebuilding the tree before flattening it, and clears each flag afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics;
using CommonUI.Helpers;

namespace CommonUI.ViewModels
{
    public class MatrixGridProjection : List<MatrixEntryVM>, INotifyPropertyChanged
    {

        #region Properties
        private MatrixTree MatrixTree { get; } = new MatrixTree();

        private List<MatrixEntryVM> visibleEntries;

        private bool reloadEntries = false;

        #endregion

        #region Constructor

        public MatrixGridProjection(MatrixVM matrixVM)
        {
            visibleEntries = new List<MatrixEntryVM>();
            this.matrixVM = matrixVM;
        }

        public MatrixGridProjection(IEnumerable<MatrixEntryVM> matrixEntries, MatrixVM matrixVM) : base(matrixEntries)
        {
            visibleEntries = new List<MatrixEntryVM>();
            this.matrixVM = matrixVM;
        }


        #endregion


        #region Methods

        /// <summary>
        /// Set true to have the next VisibleEntries read clear and rebuild the tree; unlike
        /// ReloadEntries it raises no notification.
        /// </summary>
        public bool ReCompileGrouping { get; set; } = false;

        public bool ReloadEntries
        {
            get { return reloadEntries; }

            set
            {
                if (reloadEntries != value)
                {
                    reloadEntries = value;
                    OnPropertyChanged("ReloadEntries");
                }
            }
        }

        MatrixVM matrixVM;
        public List<MatrixEntryVM> VisibleEntries
        {
            get
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                
                UIServices.SetBusyState();

                // The tree is rebuilt before entries are reloaded so the flattening sees the new
                // grouping; if only this flag is set, the previously built list is returned
                // unchanged.
                if (ReCompileGrouping)
                {
                    Stopwatch sw1 = new Stopwatch();
                    sw1.Start();
                    
                    MatrixTree.RootNodes.Clear();

                    LoadNodes();
                    sw1.Stop();
                    ReCompileGrouping = false;
                }

                if (ReloadEntries)
                {
                    Stopwatch sw2 = new Stopwatch();
                    sw2.Start();
                    
                    // A new list is made rather than clearing the old one, so a list handed out by
                    // an earlier read is not altered.
                    visibleEntries = new List<MatrixEntryVM>();

                    LoadEntries();
                    sw2.Stop();
                    ReloadEntries = false;
                }
                sw.Stop();

                return visibleEntries;
            }
        }

        private void LoadEntries()
        {
            foreach (var rootNode in MatrixTree.RootNodes)
            {
                if (matrixVM.MatrixModel.IsPureMixerBlockMode)
                {
                    visibleEntries.AddRange(rootNode.GetVisibleEntries(matrixVM.MatrixModel.MixerBlockModel));
                }
                else
                {
                    visibleEntries.AddRange(rootNode.GetVisibleEntries());
                }
            }
            // OrderBy is stable, so the second sort, by output room location, becomes the primary
            // order, and the input order from the first sort only breaks ties. Example: with left
            // order [A, B] and right order [X, Y], entries (A→Y) and (B→X) end up as (B→X), (A→Y).
            // A location missing from its list gets index -1 and sorts first.
            if (visibleEntries.Any() && matrixVM.MatrixModel.IsPureMixerBlockMode)
            {
                visibleEntries = visibleEntries
                    .OrderBy(x => matrixVM.MatrixModel.MixerBlockModel.LeftRoomLocationIDs.ToList().
                        IndexOf(x.InputLabelVM.ChannelLabelModel.Channel.RoomLocationID)).ToList();
                visibleEntries = visibleEntries
                    .OrderBy(x => matrixVM.MatrixModel.MixerBlockModel.RightRoomLocationIDs.ToList().
                        IndexOf(x.OutputLabelVM.ChannelLabelModel.Channel.RoomLocationID)).ToList();
            }
        }

        private void LoadNodes()
        {
            foreach (var crosspointEntry in this.Where(x => x.IsTrueGroup))
            {
                MatrixTree.AddNode(crosspointEntry);
            }

            // The roots are snapshotted after the true groups are added, so partial groups are
            // only offered to true-group roots; a partial group that becomes its own root here is
            // not offered the partial entries that follow.
            var nodes = MatrixTree.RootNodes.ToArray();

            foreach (var crosspointEntry in this.Where(x => x.IsPartialGroup && !x.IsTrueGroup))
            {
                bool foundHolder = false;

                foreach (var node in nodes)
                {
                    if (node.AddNode(crosspointEntry))

                    {
                        foundHolder = true;
                        break;
                    }
                }

                if (!foundHolder)
                {
                    var newRoot = new MatrixNode{Value = crosspointEntry};
                    MatrixTree.RootNodes.Add(newRoot);
                }
            }
            // Runs last because its lookup keys come from the roots, including the partial-group
            // roots made above.
            NestOrphans();

        }

        private void NestOrphans()
        {

            var roots = MatrixTree.RootNodes.ToArray();
            var groupedInOut = new Dictionary<Tuple<ulong, ulong>, MatrixNode>();
            foreach (var root in roots)
            {
                var inPutIds = root.Value.CrosspointVM.CrosspointModel.InputMembersHash;
                var outputIds = root.Value.CrosspointVM.CrosspointModel.OutPutMembersHash;

                // Every input–output pair of a root becomes a key. A root with inputs {1, 2} and
                // output {7} gives (1,7) and (2,7). If two roots cover the same pair, the first root keeps it.
                foreach (var inPutId in inPutIds)
                {
                    foreach (var outputId in outputIds)
                    {
                        groupedInOut.TryAdd(new Tuple<ulong, ulong>(inPutId, outputId), root);
                    }
                    
                }
            }
            var orphans = new Dictionary<Tuple<ulong, ulong>, MatrixEntryVM>();

            // Plain entries are keyed by their first input and first output member; two plain
            // entries with the same pair make Add throw, and an empty member set makes First
            // throw.
            foreach (var matixEntryVM in this.Where(x=> (!x.IsPartialGroup && !x.IsTrueGroup)))
            {
                orphans.Add(
                    new Tuple<ulong, ulong>(matixEntryVM.CrosspointVM.CrosspointModel.InputMembersHash.First(), matixEntryVM.CrosspointVM.CrosspointModel.OutPutMembersHash.First()),
                    matixEntryVM);
            }
            foreach (var kv in orphans)
            {
                
                // Only members of root nodes are keys, and the key dictionary is built before any
                // orphan is added, so an orphan never nests under another orphan.
                if (groupedInOut.TryGetValue(kv.Key, out var proot))
                {
                    var node = new MatrixNode { Parent = proot, Value = kv.Value };
                    proot.LinkedNodes.Add(node);
                }
                else
                {
                    var node = new MatrixNode {Value = kv.Value};
                    MatrixTree.RootNodes.Add(node);     
                }
            }
            
        }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        
    }
}
