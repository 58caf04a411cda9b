using BusinessModels;
using Common.Helpers;
using CommonUI.Helpers;
using CommonUI.Models;
using DmsProtocol_V1;
using static CommonUI.Enumerations;
using System;
using System.Collections.Generic;
using static CommonUI.Models.ChannelBaseModel;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Base class for channel view models. A derived class must assign Model before any member is
    /// used, because every member reads through it.
    /// </summary>
    public class ExtendedChannelVM : SimpleViewModelBase
    {
        /// <summary>
        /// Assigned by derived constructors. Members here use it without a null check.
        /// </summary>
        protected ExtendedChannelModel Model { get; set; }

        /// <summary>
        /// Gets or sets the selected channel.
        /// </summary>
        public IChannel SelectedChannel
        {
            get => Model.SelectedChannel;
            set => Model.SelectedChannel = value;
        }

        /// <summary>
        /// Gets the channel type.
        /// </summary>
        public EChannelType ChannelType => Model.ChannelType;

        /// <summary>
        /// True if connected to a speaker.
        /// </summary>
        public bool IsConnected => Model.IsConnected;

        /// <summary>
        /// Gets flag to indicate data source is available for syncronization.
        /// </summary>
        public bool IsSyncAvailable => Model.ChannelType == EChannelType.Adhoc || Model.ChannelType == EChannelType.Group;

        /// <summary>
        /// Sets the models data source.
        /// </summary>
        public void SetDataModelObjects(ConfigModel configModel, List<IChannel> dataModels, IChannel selectedChannel, EUseContext useContext, bool isAutoSync = false, EChannelType groupType = EChannelType.StandAlone, string groupName = "")
        {
            //  Call model set data model method. 
            Model.SetDataModelObjects(configModel, dataModels, selectedChannel, useContext, isAutoSync, groupType, groupName);
        }

        #region History

        /// <summary>
        /// If Undo/Redo is enabled then the method will record a change to teh history buffers.
        /// </summary>
        /// <param name="initDiagLogic">MainDialog initilize dialog logic.</param>
        internal bool RecordNestedDialogChange(Func<Tuple<System.Windows.FrameworkElement?, System.Windows.FrameworkElement?, string>> initDiagLogic)
        {
            // Records a single bundle, which is built later as a RecordNestedDialogAction from the
            // dialog initialiser and the history manager. The result of RecordAction is returned
            // unchanged.
            return BusinessManager.Manager.HistoryManager.RecordAction(new ActionBundle[] 
            {  
                new ActionBundle(typeof(RecordNestedDialogAction),new object[]{ initDiagLogic, BusinessManager.Manager.HistoryManager })
            });
        }

        /// <summary>
        /// If Undo/Redo is enabled then this method records a change to the history buffers.
        /// </summary>
        /// <param name="initDiagLogic">Modal or modeless logic for initilalizing the dialog.</param>
        /// <param name="isModal">Flag to indicates False for modeless and True for modal.</param>
        public bool RecordDialogChange(Func<System.Windows.Window> initDiagLogic, bool isModal = true)
        {
            // Hands recording to the configuration model. Calls without isModal record a modal
            // dialog.
            return Model.Config.RecordDialogChange(initDiagLogic, isModal);
        }

        #endregion
    }
}
