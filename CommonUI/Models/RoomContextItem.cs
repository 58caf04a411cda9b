using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>A subroom or preset offered in a room selector: its name, location ID and whether it is the default.</summary>
    public class RoomContextItem
    {
        public RoomContextItem(string name, CLocationID id, bool isDefault)
        {
            Name = name;
            ID = id;
            IsDefault = isDefault;
        }

        public string Name { get; }

        public CLocationID ID { get; }

        public bool IsDefault { get; }

        public override string ToString() => Name;
    }

    /// <summary>The active subroom with the partition letters it spans.</summary>
    public class RoomContextCombinationItem
    {
        public RoomContextCombinationItem(List<string> letters, CSubroom subroom)
        {
            Letters = letters;
            Subroom = subroom;
        }

        public List<string> Letters { get; }

        public CSubroom Subroom { get; }

        public override string ToString() => string.Concat(Letters);
    }
}
