using CommonUI.Interfaces;
using System.Collections.Generic;

namespace CommonUI.Models
{
    /// <summary>
    /// Class designed as comparer of audit issues.
    /// </summary>
    public class IAuditComparer : IEqualityComparer<IAuditIssue>
    {
        /// <summary>
        /// Delegates to the issue's own Equals. A null x throws NullReferenceException.
        /// </summary>
        public bool Equals(IAuditIssue x, IAuditIssue y)
        {
            return x.Equals(y);
        }

        /// <summary>
        /// Must agree with Equals on the issue type. A null issue throws NullReferenceException.
        /// </summary>
        public int GetHashCode(IAuditIssue issue)
        {
            return issue.GetHashCode();
        }
    }
}
