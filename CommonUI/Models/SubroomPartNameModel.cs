using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Common.Helpers;
using CommonUI.Properties;
using DmsProtocol_V1;
using Resources = CommonUI.Properties.Resources;
namespace CommonUI.Models
{
    /// <summary>
    /// Backs an editable room-part name for binding. Invalid text is stored and shown, but only a
    /// valid name updates _lastValidName and raises NameChanged.
    /// </summary>
    public class SubroomPartNameModel : IDataErrorInfo
    {
        #region Events

        public event NameChangedDelegate NameChanged;

        #endregion Events

        #region Fields

        private readonly string _letter;

        private string _partitionName;

        private readonly string _originalName;

        private readonly List<string> _existingObjectNames;

        private string _lastValidName;

        private string _previousValidation;

        public delegate void NameChangedDelegate(object sender, string newName);
        #endregion Fields

        #region Constructors

        public SubroomPartNameModel(string partitionName, ref List<string> existingNameList, string baseLetter)
        {
            _letter = baseLetter;
            _partitionName = partitionName;
            _originalName = partitionName;
            _existingObjectNames = existingNameList;
            _lastValidName = partitionName;
            _previousValidation = string.Empty;
        }

        #endregion Constructors

        #region Properties

        private bool _valid = true;

        public System.Func<string, CLocationID, bool> CheckUniqueName;

        public string SubroomName
        {
            get => _partitionName;
            set
            {
                // Validate before storing. InnerValidate compares against _lastValidName, which
                // must still hold the previous accepted name at this point.
                string candidate = InnerValidate(value);

                _partitionName = value;

                if (!string.IsNullOrEmpty(candidate))
                {
                    _valid = false;
                    _previousValidation = candidate;
                }
                else
                {
                    _previousValidation = string.Empty;
                    _valid = true;

                    _lastValidName = value;

                    NameChanged?.Invoke(this, value);

                }
            }
        }
        

        public bool IsValid()
        {
            return _valid;
        }

        public string this[string columnName]
        {
            get
            {
                return Validate(columnName);
            }
        }

        public string Error
        {
            get { return "...."; }
        }

        public CLocationID SubroomID { get; internal set; }

        public string Letter => _letter;

        #endregion

        #region Methods

        private string Validate(string propertyName)
        {
            // Only the "SubroomName" column is checked. Every other column reports no error.
            if (propertyName != nameof(SubroomName))
                return string.Empty;

            // While the name is invalid, the message from the last assignment is returned without
            // calling CheckUniqueName again.
            if(!_valid)
                return _previousValidation;
            
            return InnerValidate(_partitionName);
            
        }

        private string InnerValidate(string candidateName)
        {
             if (candidateName == string.Empty)
                return Resources.NameCannotBeEmpty;

            Regex reg = new Regex(AuroraRegexHelper.REGEX_GenericName);

            if (!reg.IsMatch(candidateName))
                return Resources.NameValInvalidChars;
            
            // Re-entering the last accepted name skips the uniqueness check, so the name is not
            // reported as a duplicate of itself.
            if (candidateName == _lastValidName)
                return string.Empty;

            // A false result from CheckUniqueName accepts the name, and true yields NonUniqueName.
            // The delegate must be set before any new name reaches this line.
            if (!CheckUniqueName(candidateName, SubroomID))
                return string.Empty;

            return Resources.NonUniqueName;
        }
        #endregion
    }
}
