/*
 * Turns log files into LogMessage entries and drives the column filters of a log grid.
 * ReadLogFiles reads a file line by line, tries the syslog parser and then the program-log parser
 * on each line, and stores the result per file in FileLogMessages while adding the name to
 * FilesList. The filter popups and the filter itself work on LogMessages instead: SetIsOpen
 * rebuilds one column's list from the values found there, and ApplyFilterMethod turns the checks
 * of all six lists into the view's predicate. FiltersOf and ValueOf both map the column name
 * constants, so a new column needs a case in each.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using CommonUI.Helpers;
using CommonUI.ViewModels;
using ViewModelSupport;

namespace CommonUI.Models
{
    /// <summary>
    /// Behind one log viewer tab (LogViewerVM): the log files it shows, each read into
    /// LogMessages, and the column filters. Two line forms are read: the program's own log
    /// (date|level|thread|sender|message, as C1Logger writes it) and device logs in syslog form
    /// (&lt;PRI&gt;VERSION TIMESTAMP HOST APP PROCID MSGID MSG). A line in neither form continues
    /// the message before it. A filter popup lists the distinct values of one column
    /// (SetIsOpen); ApplyFilterMethod keeps the entries whose value is checked in every column
    /// that has a check.
    /// </summary>
    public class LogViewerModel : ViewModelBase
    {
        /// <summary>
        /// Column names that SetIsOpen and ApplyFilterMethod accept; FiltersOf and ValueOf switch
        /// on these exact strings.
        /// </summary>
        public const string DateColumn = "DateTime";
        public const string LevelColumn = "LoggerLevel";
        public const string HostColumn = "Host";
        public const string ApplicationColumn = "Application";
        public const string VersionColumn = "Version";
        public const string MessageColumn = "Message";

        private bool _isOpen;
        private object _filterButton;

        /// <summary>
        /// Keyed by the file name string exactly as passed to ReadLogFiles; a second read of the
        /// same name replaces its list.
        /// </summary>
        public Dictionary<string, List<LogMessage>> FileLogMessages { get; } = new Dictionary<string, List<LogMessage>>();

        /// <summary>
        /// Source of the filter values and of the entries the filter judges; ReadLogFiles does not
        /// fill it.
        /// </summary>
        public List<LogMessage> LogMessages { get; } = new List<LogMessage>();

        public ObservableCollection<string> FilesList { get; set; } = new ObservableCollection<string>();

        public ObservableCollection<ListItem<string>> DateFilters { get; } = new ObservableCollection<ListItem<string>>();
        public ObservableCollection<ListItem<string>> LoggerLevelFilters { get; } = new ObservableCollection<ListItem<string>>();
        public ObservableCollection<ListItem<string>> HostFilters { get; } = new ObservableCollection<ListItem<string>>();
        public ObservableCollection<ListItem<string>> ApplicationFilters { get; } = new ObservableCollection<ListItem<string>>();
        public ObservableCollection<ListItem<string>> VersionFilters { get; } = new ObservableCollection<ListItem<string>>();
        public ObservableCollection<ListItem<string>> MessageFilters { get; } = new ObservableCollection<ListItem<string>>();

        /// <summary>The filter list of the column whose popup is open.</summary>
        public ObservableCollection<ListItem<string>> CustomerFilters { get; set; } = new ObservableCollection<ListItem<string>>();

        /// <summary>
        /// Set by SetIsOpen, even when the name matches no column.
        /// </summary>
        public string CurrentSelectedColumn { get; set; }

        public string Header { get; set; }

        public string SelectedFile { get; set; }

        public bool IsOpen
        {
            get => _isOpen;
            set
            {
                // No equality check, so the change is raised on every set, including setting the
                // same value again.
                _isOpen = value;
                RaisePropertyChanged(nameof(IsOpen));
            }
        }

        /// <summary>The filter button (column) the popup belongs to.</summary>
        public object FilterButton
        {
            get => _filterButton;
            set
            {
                _filterButton = value;
                RaisePropertyChanged(nameof(FilterButton));
            }
        }

        /// <summary>Reads a log file; a file read before is read again.</summary>
        public void ReadLogFiles(string fileName)
        {
            // A missing or empty name is ignored: nothing is stored and FilesList is unchanged.
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                return;
            }

            var messages = new List<LogMessage>();
            // Application name for program-log lines is the file name before its first underscore,
            // e.g. "app_1.log" gives "app"; syslog lines carry their own.
            string appName = Path.GetFileNameWithoutExtension(fileName).Split('_')[0];
            int lineNumber = 0;
            // The share flags let the file be opened while another process still holds it for
            // writing or deleting.
            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            using (var reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lineNumber++;
                    // Syslog form is tried first; a line that fits neither parser returns null and
                    // is handled below.
                    LogMessage message = ParseSyslogLine(line) ?? ParseProgramLine(line, appName);
                    if (message != null)
                    {
                        message.LineNumber = lineNumber;
                        messages.Add(message);
                    }
                    else if (messages.Count > 0)
                    {
                        // Continuation line, such as a stack trace, appended to the previous
                        // entry's text; its own line number is not kept.
                        messages[messages.Count - 1].MessageText += Environment.NewLine + line;
                    }
                    else if (line.Length > 0)
                    {
                        // Text before the first parsed entry becomes an entry of its own with
                        // default date and level; blank leading lines are dropped.
                        messages.Add(new LogMessage { MessageText = line, LineNumber = lineNumber, AppName = appName });
                    }
                }
            }

            FileLogMessages[fileName] = messages;
            // Rereading a file keeps its single place in FilesList.
            if (!FilesList.Contains(fileName))
            {
                FilesList.Add(fileName);
            }
        }

        /// <summary>Shows the file in the file explorer.</summary>
        public void OpenFileEx(string file)
        {
            if (!string.IsNullOrEmpty(file) && File.Exists(file))
            {
                // Explorer's /select switch opens the folder with the file highlighted; the path
                // is quoted so spaces survive.
                Process.Start(new ProcessStartInfo("explorer.exe", "/select,\"" + file + "\"") { UseShellExecute = true });
            }
        }

        /// <summary>
        /// Opens the filter popup of a column (the parameter names it): the column's distinct
        /// values, the ones checked before staying checked.
        /// </summary>
        public ObservableCollection<ListItem<string>> SetIsOpen(object parameter)
        {
            string column = parameter?.ToString() ?? string.Empty;
            FilterButton = parameter;
            CurrentSelectedColumn = column;
            ObservableCollection<ListItem<string>> filters = FiltersOf(column);
            if (filters != null)
            {
                // Checks are saved before Clear so that values still present stay checked; a
                // checked value no longer found in LogMessages loses its check.
                var checkedValues = new HashSet<string>(filters.Where(f => f.IsChecked).Select(f => f.Item));
                filters.Clear();
                // Null values are skipped, e.g. a host or version that program-log lines never
                // set, or a syslog "-" field.
                foreach (string value in LogMessages.Select(m => ValueOf(m, column)).Where(v => v != null).Distinct().OrderBy(v => v))
                {
                    filters.Add(new ListItem<string>(value, checkedValues.Contains(value)));
                }
                CustomerFilters = filters;
            }
            // For an unknown column the popup still opens, showing whatever CustomerFilters held
            // before.
            IsOpen = true;
            return CustomerFilters;
        }

        /// <summary>Filters the entry view by the checked values of every column.</summary>
        public void ApplyFilterMethod(ICollectionView viewSource)
        {
            if (viewSource == null)
            {
                return;
            }
            // Checks in one column are ORed and columns are ANDed: with Error and Warning checked
            // under level and one host checked, only Error or Warning entries from that host pass.
            // Columns without checks are left out.
            var active = new[] { DateColumn, LevelColumn, HostColumn, ApplicationColumn, VersionColumn, MessageColumn }
                .Select(column => (column, values: new HashSet<string>(FiltersOf(column).Where(f => f.IsChecked).Select(f => f.Item))))
                .Where(c => c.values.Count > 0)
                .ToList();
            if (active.Count == 0)
            {
                // No checks anywhere clears the predicate, so every entry shows.
                viewSource.Filter = null;
                return;
            }
            // An entry whose value for a filtered column is null never passes, because null is
            // never added to a value set.
            viewSource.Filter = item => item is LogMessage message && active.All(c => c.values.Contains(ValueOf(message, c.column)));
        }

        private ObservableCollection<ListItem<string>> FiltersOf(string column)
        {
            switch (column)
            {
                case DateColumn: return DateFilters;
                case LevelColumn: return LoggerLevelFilters;
                case HostColumn: return HostFilters;
                case ApplicationColumn: return ApplicationFilters;
                case VersionColumn: return VersionFilters;
                case MessageColumn: return MessageFilters;
                default: return null;
            }
        }

        private static string ValueOf(LogMessage message, string column)
        {
            switch (column)
            {
                // Short date in the current culture, so the date filter matches whole days, not
                // times.
                case DateColumn: return message.DateTime.ToString("d", CultureInfo.CurrentCulture);
                case LevelColumn: return message.LoggerLevel.ToString();
                case HostColumn: return message.HostName;
                case ApplicationColumn: return message.AppName;
                case VersionColumn: return message.Version;
                case MessageColumn: return message.MessageText;
                default: return null;
            }
        }

        /// <summary>date|level|thread|sender|message; null for any other line.</summary>
        private static LogMessage ParseProgramLine(string line, string appName)
        {
            // At most five parts, so a message that itself contains '|' stays whole in the fifth;
            // "a|b|c" gives three parts and null.
            string[] parts = line.Split(new[] { '|' }, 5);
            if (parts.Length < 5
                || !DateTime.TryParseExact(parts[0], "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime time)
                || !Enum.TryParse(parts[1], out C1Logger.ELogLevels level))
            {
                return null;
            }
            return new LogMessage
            {
                DateTime = time,
                LoggerLevel = level,
                ProcessID = parts[2],
                Sender = parts[3],
                System = parts[3],
                MessageText = parts[4],
                AppName = appName
            };
        }

        /// <summary>&lt;PRI&gt;VERSION TIMESTAMP HOST APP PROCID MSGID MSG; null for any other line.</summary>
        private static LogMessage ParseSyslogLine(string line)
        {
            if (!line.StartsWith("<", StringComparison.Ordinal))
            {
                return null;
            }
            int close = line.IndexOf('>');
            // Needs at least one character between '<' and the first '>', and it must parse as an
            // integer; "<>" or "<x>" gives null.
            if (close < 2 || !int.TryParse(line.Substring(1, close - 1), out int priority))
            {
                return null;
            }
            // Split on the first six spaces only, so the last part keeps the rest of the line with
            // its spaces, including any structured data before the message.
            string[] parts = line.Substring(close + 1).Split(new[] { ' ' }, 7);
            if (parts.Length < 7)
            {
                return null;
            }
            // The result is not checked: an unreadable timestamp leaves DateTime at its default.
            // Timestamps with an offset are converted to UTC.
            DateTime.TryParse(parts[1], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out DateTime time);
            // Priority holds facility times eight plus severity, e.g. 13 gives severity 5 and
            // facility 1.
            var severity = (LogViewerEnum.SyslogSeverity)(priority % 8);
            return new LogMessage
            {
                Version = parts[0],
                DateTime = time,
                HostName = NilToNull(parts[2]),
                AppName = NilToNull(parts[3]),
                ProcessID = NilToNull(parts[4]),
                MessageID = NilToNull(parts[5]),
                MessageText = parts[6],
                Facility = (LogViewerEnum.SyslogFacility)(priority / 8),
                Severity = severity,
                LoggerLevel = SeverityToLevel(severity)
            };
        }

        /// <summary>
        /// Syslog writes "-" for an absent field; it becomes null so filters skip it.
        /// </summary>
        private static string NilToNull(string value) => value == "-" ? null : value;

        /// <summary>
        /// Folds the three most severe syslog levels into Critical; any severity not listed,
        /// including a value outside the enum, maps to Info.
        /// </summary>
        private static C1Logger.ELogLevels SeverityToLevel(LogViewerEnum.SyslogSeverity severity)
        {
            switch (severity)
            {
                case LogViewerEnum.SyslogSeverity.Emergency:
                case LogViewerEnum.SyslogSeverity.Alert:
                case LogViewerEnum.SyslogSeverity.Critical:
                    return C1Logger.ELogLevels.Critical;
                case LogViewerEnum.SyslogSeverity.Error:
                    return C1Logger.ELogLevels.Error;
                case LogViewerEnum.SyslogSeverity.Warning:
                    return C1Logger.ELogLevels.Warning;
                case LogViewerEnum.SyslogSeverity.Debug:
                    return C1Logger.ELogLevels.Debug;
                default:
                    return C1Logger.ELogLevels.Info;
            }
        }
    }
}
