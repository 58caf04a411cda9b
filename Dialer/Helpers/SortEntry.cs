/*
 * Holds a name, an integer id and a description; the two-argument constructor leaves Description
 * null.
 */
namespace Dialer.Helpers
{
    public class SortEntry
    {
        public SortEntry() { }

        public SortEntry(string name, int id)
        {
            Name = name;
            Id = id;
        }
        public string Name { get; set; }
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
