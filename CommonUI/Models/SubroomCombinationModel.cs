/*
 * Represents one subroom as a run of partition letters, one PartitionCell per letter, whose
 * concatenation forms SubroomID. Availability is written through to the wrapped CSubroom and
 * announced by AvailabilityChanged. Disabling reaches every cell and forces the subroom
 * unavailable. The letters also give divider positions and, through a letter-to-subroom
 * dictionary, a combined name for merged subrooms.
 */
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CommonUI.Models
{
    public class SubroomCombinationModel : ViewModelSupport.ViewModelBase
    {

        /// <summary>
        /// Raised with a null sender every time IsAvailable is set, whether or not the value
        /// changed.
        /// </summary>
        public delegate void AvailabilityChangedDelegate(object sender);
        public event AvailabilityChangedDelegate AvailabilityChanged;

        // Constructor
        #region Constructor
        private List<string> _partitionLetters;
        private bool _isAvailable = true;
        private bool _isEnabled = true;
        private string _subroomID = "";
        private Dictionary<string, CSubroom> _subrooms;
        private bool _isNew;

        /// <summary>
        /// subroom must not be null, because setting IsAvailable writes to it. IsAvailable is set
        /// before the cells exist and IsEnabled after, so the enabled state reaches every cell. A
        /// false isEnabled then also sets IsAvailable false, raising AvailabilityChanged a second
        /// time.
        /// </summary>
        public SubroomCombinationModel(bool isAvailable, bool isEnabled, List<string> partitionLetters, CSubroom subroom, bool isNew, Dictionary<string, CSubroom> srs)
        {
            PartitionCells = new List<PartitionCell>();
            _partitionLetters = new List<string>(partitionLetters);
            Subroom = subroom;
            IsAvailable = isAvailable;
            foreach (string letter in partitionLetters)
            {
                PartitionCells.Add(new PartitionCell(letter, isEnabled));
                _subroomID += letter;
            }
            IsEnabled = isEnabled;
            _isNew = isNew;
            _subrooms = srs;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public int BeginDivider
        {
            get
            {
                // Index of the first letter counted from 'A': letters ["C","D"] give 67-65 = 2; no
                // letters gives 0.
                if (_partitionLetters.Count > 0)
                {
                    byte[] letters = Encoding.ASCII.GetBytes(_partitionLetters[0]);
                    if (letters.Length > 0)
                    {
                        return letters[0] - 65; //65 = ascii 'A'
                    }
                }
                return 0;
            }
        }

        public int EndDivider
        {
            get
            {
                // One past the index of the last letter, taken from its last ASCII byte: ["C","D"]
                // give 68-64 = 4, so that pair spans dividers 2 to 4.
                if (_partitionLetters.Count > 0)
                {
                    byte[] letters = Encoding.ASCII.GetBytes(_partitionLetters[_partitionLetters.Count - 1]);
                    if (letters.Length > 0)
                    {
                        return (letters[letters.Length - 1] - 64); //64 = ascii 'A' - 1
                    }
                }
                return 0;
            }
        }

        public bool IsAvailable
        {
            get { return _isAvailable; }
            set
            {
                _isAvailable = value;
                Subroom.IsAvailable = value;
                if (AvailabilityChanged != null)
                {
                    AvailabilityChanged(null);
                }
            }
        }

        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                _isEnabled = value;
                foreach (var partition in PartitionCells)
                {
                    partition.IsEnabled = value;
                }
                // Disabling also makes the subroom unavailable, but enabling does not make it
                // available again.
                if (!_isEnabled) IsAvailable = false;
            }
        }

        public List<PartitionCell> PartitionCells { get; }

        public CSubroom Subroom { get; }

        public string SubroomID { get => _subroomID; }

        public bool IsNew { get => _isNew; }

        /// <summary>
        /// True for a one-character ID, meaning a single partition.
        /// </summary>
        public bool IsAtomic { get => SubroomID.Length == 1; }

        /// <summary>
        /// Builds this combination's name as if the subroom for letter id were renamed to newName.
        /// The first letter contributes its full name. Each later letter adds "_" plus its name
        /// with PARTITION_BASE_NAME_SEED removed, or newName if removal leaves nothing. Example:
        /// SubroomID "AB" with id "B" gives A's name, "_", then newName without the seed. Every
        /// other letter must be a key in _subrooms.
        /// </summary>
        internal string RebuildPartCombName(string id, string newName)
        {
            #region GeneratePartCombSubroomName
            char[] partitionLettersInSubroom = SubroomID.ToCharArray();
            string subroomName = "";
            if (partitionLettersInSubroom[0].ToString() == id)
            {
                subroomName = newName;
            }
            else
            {
                subroomName = _subrooms[partitionLettersInSubroom[0].ToString()].Name;
            }
            #region Underscore
            for (int i = 1; i < partitionLettersInSubroom.Length; i++)
            {
                string dependentLetter = partitionLettersInSubroom[i].ToString();
                if (dependentLetter == id)
                {
                    string tmpNewName = newName.Replace(ExConstants.PARTITION_BASE_NAME_SEED, "");
                    subroomName += "_" + (string.IsNullOrEmpty(tmpNewName) ? newName : tmpNewName);
                }
                else
                {
                    string tmpName = _subrooms[dependentLetter].Name.Replace(ExConstants.PARTITION_BASE_NAME_SEED, "");
                    subroomName += "_" + (string.IsNullOrEmpty(tmpName) ? newName : tmpName);
                }
            }
            #endregion
            #endregion
            return subroomName;
        }

        internal bool IsEngulfedBy(params string[] partitionLetters)
        {
            // True when every cell's letter is among the given letters; a combination with no
            // cells counts as engulfed.
            return !(PartitionCells.Select(partition => partition.Letter).Except(partitionLetters).Any());
        }

        /// <summary>
        /// Overriding ToString method to return Subroom name.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Falls back to the base ToString when there is no subroom or its name is empty.
            if (Subroom != null && Subroom.Name.Length > 0)
            {
                return Subroom.Name;
            }
            return base.ToString();
        }

        public bool ContainsSinglePartitionLetter(string letter)
        {
            // Requires exactly one matching cell; none or duplicates give false.
            var collection = PartitionCells.Where(cell => cell.Letter == letter);
            return (collection.Count() == 1);
        }

        public bool ContainsTwoSubroomLetters(string letter1, string letter2)
        {
            // Needs at least two cells, and each flag latches once a cell matches. If both letters
            // are equal, one matching cell sets both flags and returns true.
            bool zero = false;
            bool one = false;
            if (PartitionCells.Count() > 1)
            {
                foreach (PartitionCell cell in PartitionCells)
                {
                    if (!zero)
                    {
                        zero = cell.Letter == letter1;
                    }
                    if (!one)
                    {
                        one = cell.Letter == letter2;
                    }
                    if (zero && one) return true;
                }
            }
            return false;
        }    

        public bool AnyActivePartitionContainsLetter(string letter)
        {
            return false;
        }

    }
}
