namespace Dialer.Helpers
{
    /// <summary>
    /// What a page asks its listener to do; sent as the index of the page's request events
    /// (ConnectionPageVM.ConnectEvt, EditConnectionRequestEvt).
    /// </summary>
    public enum DelegateCommandList
    {
        E_CONNECT_TO_WCS,
        E_EDIT_CONNECTION
    }
}
