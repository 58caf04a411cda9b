/*
 * Contract for one audit check that callers can Validate against payloads and Start; it reports
 * progress through start, issue-found, error and done events.
 */
using System;

namespace CommonUI.Interfaces
{
    public interface IAuditRule
    {
        event EventHandler OnStart;
        event EventHandler<IAuditIssue> OnIssueFound;
        event EventHandler<Exception> OnError;
        event EventHandler Done;

        int ID { get; }
        int Priority { get; }
        string Name { get; }
        Enumerations.EAuditGroup Group { get; }
        Enumerations.ERuleCheckStatus Status { get; }

        bool Validate(object[] payloads);
        void Start(object[] payloads);
    }
}
