using System;
using BusinessModels;
using CommonUI.Models;

namespace BMA360Dante.Models
{
    /// <summary>
    /// Channel state of the BMA360 Dante channel page: the shared channel model, plus a request to
    /// rebuild the channel list once a pushed project's live values are in (raised off the UI
    /// thread).
    /// </summary>
    public class B360DChannelViewModel : ChannelViewModel
    {
        public event EventHandler RebuildChannelList;

        public B360DChannelViewModel()
        {
            BusinessManager.Manager.ProjectPushLiveValuesReadyEvent += Manager_ProjectPushLiveValuesReadyEvent;
        }

        protected override void Dispose(bool disposing)
        {
            BusinessManager.Manager.ProjectPushLiveValuesReadyEvent -= Manager_ProjectPushLiveValuesReadyEvent;
            base.Dispose(disposing);
        }

        private void Manager_ProjectPushLiveValuesReadyEvent(object sender, EventArgs e)
        {
            // RefreshData raises DataModelChanged, whose handlers build the channel controls, so it
            // runs on the UI thread; this event comes from the device handler's thread.
            System.Windows.Application.Current?.Dispatcher.Invoke(RefreshData);
            RebuildChannelList?.Invoke(this, EventArgs.Empty);
        }
    }
}
