/*
 * Holds one log entry as plain settable properties with no validation or logic. Every property
 * starts at its type's default, so unset strings are null, DateTime is DateTime.MinValue,
 * LineNumber is 0 and the enum fields hold their zero value.
 */
using CommonUI.Helpers;
using System;

namespace CommonUI
{
    public class LogMessage
    {
        public DateTime DateTime
        {
            get; set;
        }
        public C1Logger.ELogLevels LoggerLevel
        {
            get; set;
        }
        public string Sender
        {
            get; set;
        }
        public string Version
        {
            get; set;
        }
        public string HostName
        {
            get; set;
        }
        /// <summary>
        /// Inside this class the name System means this property, so code here that needs the
        /// namespace must write global::System.
        /// </summary>
        public string System
        {
            get; set;
        }
        public string MessageText
        {
            get; set;
        }

        public string ProcessID
        {
            get; set;
        }

        public string MessageID
        {
            get; set;
        }

        public int LineNumber
        {
            get; set;
        }

        public LogViewerEnum.SyslogFacility Facility
        {
            get; set;
        }

        public LogViewerEnum.SyslogSeverity Severity
        {
            get; set;
        }

        public string AppName
        {
            get; set;
        }
    }
}
