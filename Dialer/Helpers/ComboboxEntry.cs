namespace Dialer.Helpers
{
    /// <summary>
    /// An Id and display name pair for a combo box entry.
    /// </summary>
    public class ComboboxEntry
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Entry name
        /// </summary>
        public string Name { get; set; }
    }
}
