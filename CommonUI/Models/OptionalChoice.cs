namespace CommonUI.Models
{
    /// <summary>
    /// What an option of an OptionalDialog stands for when it is not a device, channel or gating
    /// group: how a copied channel is taken out of groups.
    /// </summary>
    public enum OptionalChoice
    {
        None,
        AlwaysChoose_RemoveFromCurrentGroup,
        AlwaysChoose_RemoveFromAllGroup
    }
}
