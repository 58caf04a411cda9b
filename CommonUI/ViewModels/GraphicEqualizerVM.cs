/*
 * Exposes a graphic equalizer model to the view, and keeps one EQBandVM per band of the selected
 * channel's equalizer in EQBandVMs. Every model property change is raised again here under the
 * same name. When the model reports that its data objects changed, every band VM is disposed and
 * rebuilt. A collection handler subscribes each new band, so band property changes are raised here
 * too. Sync commands call the model for the enable state and call one band for a filter. Dispose
 * unhooks and disposes the model and every band before it clears the collection.
 */
using System.Linq;
using System.Collections.ObjectModel;
using CommonUI.Models;
using System.ComponentModel;
using CommonUI.Helpers;
using ViewModelSupport;
using System.Windows.Input;
using DmsProtocol_V1;
using System.Collections.Specialized;

namespace CommonUI.ViewModels
{
    public class GraphicEqualizerVM : ExtendedChannelVM
    {
        #region Fields

        private RelayCommand _SyncEqEnableCommand;
        private RelayCommand _SyncEqFilterCommand;

        /// <summary>
        /// Bands are subscribed only through the CollectionChanged handler, so they must be added
        /// to this collection rather than wired up directly.
        /// </summary>
        private ObservableCollection<EQBandVM> _EQBandVMs = new ObservableCollection<EQBandVM>();

        #endregion // Fields


        #region Constructors

        public GraphicEqualizerVM() : base()
        {
            Model = new GraphicEqualizerModel();
            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);

            (Model as GraphicEqualizerModel).DataModelObjectsChangedEvent += GraphicEqualizerVM_DataModelObjectsChangedEvent;

            // Hooked in the constructor, before any band exists, so every band added later gets
            // its PropertyChanged subscription.
            EQBandVMs.CollectionChanged += EQBandVMs_CollectionChanged;
        }
        #endregion // Constructors

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= new PropertyChangedEventHandler(Model_PropertyChanged);
            Model.Dispose();

            foreach (EQBandVM eqbvm in EQBandVMs)
            {
                eqbvm.PropertyChanged -= EQBand_PropertyChanged;
                eqbvm.Dispose();
            }

            // The collection handler is detached before Clear, so the Reset notification that
            // Clear raises does not reach it; the loop above has already disposed the bands.
            EQBandVMs.CollectionChanged -= EQBandVMs_CollectionChanged;
            EQBandVMs.Clear();

            base.Dispose(disposing);
        }

        #region Properites

        public byte EqEnable
        {
            get { return (Model as GraphicEqualizerModel).EqEnable; }
            set { (Model as GraphicEqualizerModel).EqEnable = value; }
        }

        public bool EqEnableIndeterminate
        {
            get { return (Model as GraphicEqualizerModel).EqEnableIndeterminate; }
        }

        public ObservableCollection<EQBandVM> EQBandVMs
        {
            get { return _EQBandVMs; }
        }

        #endregion // Properties

        #region Methods

        void UpdateEQBandVMs()
        {
            // Clear raises a Reset notification whose OldItems is null, so the CollectionChanged
            // handler never disposes cleared bands; this loop does that instead.
            foreach (EQBandVM oldBand in EQBandVMs)
            {
                oldBand.PropertyChanged -= EQBand_PropertyChanged;
                oldBand.Dispose();
            }
            EQBandVMs.Clear();
            // The selected channel must implement IHaveGraphicEqualizer or this cast throws; the
            // number of bands follows the length of its EQBand array.
            int targetNumberOfBand = ((IHaveGraphicEqualizer)(Model as GraphicEqualizerModel).SelectedChannel).GraphicEqualizer.EQBand.Length;
            for (int i = 0; i < targetNumberOfBand; i++)
            {
                EQBandVM eqbvm = new EQBandVM();
                // Each band gets a label for its index, the full list of equalizers, the selected
                // one, its own index, and this VM's auto-sync flag, channel type and group name;
                // adding it then triggers the PropertyChanged subscription.
                eqbvm.SetDataModel(EqBandFrequencyLabel(i), (Model as GraphicEqualizerModel).GraphicEqualizers.ToList<CGraphicEqualizer>(), (Model as GraphicEqualizerModel).SelectedGraphicEqualizer, i, Model.IsAutoSync, ChannelType, (Model as GraphicEqualizerModel).GroupName);
                EQBandVMs.Add(eqbvm);
            }
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);
        }

        private void GraphicEqualizerVM_DataModelObjectsChangedEvent(object sender, DmsProtocol_V1.IChannel selectedChannel)
        {
            UpdateEQBandVMs();
        }

        private void EQBandVMs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    EQBandVM eqbvm = item as EQBandVM;
                    if (eqbvm != null)
                    {
                        eqbvm.PropertyChanged += EQBand_PropertyChanged;
                    }

                }
            }

            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    EQBandVM eqbvm = item as EQBandVM;
                    if (eqbvm != null)
                    {
                        eqbvm.PropertyChanged -= EQBand_PropertyChanged;
                        eqbvm.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Band property names are raised on this VM unchanged, so a binding here sees a band
        /// change under the band's property name.
        /// </summary>
        private void EQBand_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);
        }
        #endregion // Methods

        #region ICommands

        public ICommand SyncEqEnableCommand
        {
            get
            {
                if (_SyncEqEnableCommand == null)
                {
                    _SyncEqEnableCommand = new RelayCommand(param => (Model as GraphicEqualizerModel).SyncEqEnable(),
                                          param => true);
                }
                return _SyncEqEnableCommand;
            }
        }

        public ICommand SyncEqFilterCommand
        {
            get
            {
                if (_SyncEqFilterCommand == null)
                    _SyncEqFilterCommand = new RelayCommand(param => SyncEqFilter(param),
                                                            param => true);

                return _SyncEqFilterCommand;
            }
        }

        /// <summary>
        /// The command parameter is expected to be the band to sync; any other value, including
        /// null, does nothing.
        /// </summary>
        static void SyncEqFilter(object o)
        {
            EQBandVM eqbvm = o as EQBandVM;
            if (eqbvm != null)
            {
                eqbvm.SyncEqFilter();
            }
        }

        /// <summary>
        /// Indices 0 to 9 give labels that double at each step, from 31.25 Hz up to 16 kHz; any
        /// other index, for example 10 on an eleven-band equalizer, gets "Unknown".
        /// </summary>
        static string EqBandFrequencyLabel(int index)
        {
            switch (index)
            {
                case 0:
                    return "31.25 Hz";

                case 1:
                    return "62.5 Hz";

                case 2:
                    return "125 Hz";

                case 3:
                    return "250 Hz";

                case 4:
                    return "500 Hz";

                case 5:
                    return "1 kHz";

                case 6:
                    return "2 kHz";

                case 7:
                    return "4 kHz";

                case 8:
                    return "8 kHz";

                case 9:
                    return "16 kHz";
            }

            return "Unknown";
        }

        #endregion // ICommands
    }
}
