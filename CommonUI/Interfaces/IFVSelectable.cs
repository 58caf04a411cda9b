namespace CommonUI.Interfaces
{
    /// <summary>A flow-view object the selection can hold: whether it is selected, and selecting or deselecting it.</summary>
    public interface IFVSelectable
    {
        bool IsSelected { get; }

        void Select(bool value);
    }
}
