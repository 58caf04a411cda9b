/*
 * Builds a registry of audit rules keyed by rule ID from a fixed list of five rule types. Each
 * access to Default creates a new registry and new rule objects, so rule state is never shared
 * between registries. When a rule's ID is already taken, the name is written to the console and
 * the later rule is dropped, keeping the first one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUI.Interfaces;

namespace CommonUI.BussinessLogic
{
    public class FileAuditRuleRegister
    {
        private Dictionary<int, IAuditRule> _regedit = new Dictionary<int, IAuditRule>();

        public static FileAuditRuleRegister Default
        {
            get
            {
                var auditRegisteration = new FileAuditRuleRegister();

                auditRegisteration.LoadRules().ForEach(rule =>
                {
                    auditRegisteration.Register(rule);
                });

                return auditRegisteration;
            }
        }

        void Register(IAuditRule newJob)
        {
            if (_regedit.ContainsKey(newJob.ID))
            {
                Console.WriteLine(newJob.Name + " exists");
                return;
            }

            _regedit.Add(newJob.ID, newJob);
        }

        /// <summary>
        /// Each read returns a new list, but it holds this registry's same rule instances.
        /// </summary>
        public List<IAuditRule> RegisteredJobs => _regedit.Values.ToList();

        private List<IAuditRule> LoadRules()
        {
            // Adding a rule to this list is what makes it part of Default and therefore of the
            // audit factory.
            var jobs = new List<IAuditRule>()
            {
                new FileAuditConfiguredVoIPRule(),
                new FileAuditUnallocatePLinkRule(),
                new FileAuditAECRule(),
                new FileAuditPartitionRule(),
                new FileAuditPresetRule(),
            };

            return jobs;
        }
    }
}
