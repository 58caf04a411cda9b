/*
 * Builds a dialog listing how many resources of each data type are allocated, read from a
 * KernelManager. Allocated channels are grouped per data type, while cameras, mixer blocks and
 * gating groups each add one entry. All entries are sorted by count into Data. The dialog binds to
 * itself, and Data raises PropertyChanged so the view picks up the replaced collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CommonUI.Helpers;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace CommonUI.Controls
{
    /// <summary>
    /// Interaction logic for UsageInfoDlg.xaml
    /// </summary>
    public partial class UsageInfoDlg : INotifyPropertyChanged
    {
        private BusinessModels.KernelManager kernelManager;
        private ObservableCollectionAdv<MyData> _data;

        public UsageInfoDlg()
        {
            InitializeComponent();

            DataContext = this;

        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the component and DataContext exist
        /// before Init assigns Data. Used alone, the parameterless constructor leaves Data null.
        /// </summary>
        public UsageInfoDlg(BusinessModels.KernelManager kernelManager)
            :this()
        {
            this.kernelManager = kernelManager;
            Init();
        }

        private void Init()
        {
            Data = new ObservableCollectionAdv<MyData>();

            var temp = new List<MyData>();
            // Adds one entry per channel data type. For example, three channels of one type and
            // two of another give entries with Value 3 and 2.
            temp.AddRange(kernelManager.GetAllAllocatedChannels()
                .GroupBy(x => x.DataType)
                .Select(x => new MyData() { Value = x.Count(), DataType = x.Key }));


            var cameras = kernelManager.GetAllAllocatedCameras();

            if (cameras.Any())
            {
                // Each group takes its data type from its first item, and empty groups add no
                // entry.
                temp.Add(new MyData(){Value = cameras.Count(),DataType = cameras.First().DataType});
            }

            var mixerBlocks = kernelManager.GetAllocatedMixerBlocks();
            if (mixerBlocks.Any())
            {
                temp.Add(new MyData() { Value = mixerBlocks.Count(), DataType = mixerBlocks.First().DataType });
            }

            var gating = kernelManager.GetAllocatedGatingGroups();
            if (gating.Any())
            {
                temp.Add(new MyData() { Value = gating.Count(), DataType = gating.First().DataType });
            }

           // Replaces the empty collection set at the start of Init with one sorted ascending by
           // count, so Data is notified twice.
           Data = new ObservableCollectionAdv<MyData>(temp.OrderBy(x=>x.Value));
        }

        public ObservableCollectionAdv<MyData> Data
        {
            get { return _data; }
            set { _data = value; Notify("Data"); }
        }

        #region Property


        public event PropertyChangedEventHandler PropertyChanged;

        private void Notify(string property)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }

        #endregion
    }

    public class MyData
    {

        public MyData()
        {
        }

        public int Year
        {
            // The cast truncates toward zero, so a Value of 2.9 gives 2.
            get { return (int) Value; }
        }
        public double Value { get; set; }
        public EDataType DataType { get; set; }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override string ToString()
        {
            // For example, Value 3 prints as "3", then the DataType name, then "3", joined by
            // underscores.
            return $"{Value}_{DataType}_{Year}";
        }
    }
}
