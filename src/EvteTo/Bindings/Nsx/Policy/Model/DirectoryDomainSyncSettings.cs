/*
 * Holds optional timing for directory sync: a delay, a delta sync interval and a full-sync cron
 * expression. Validate checks none of them and returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DirectoryDomainSyncSettings, as Initialize-DirectoryDomainSyncSettings builds it.</summary>
    public class DirectoryDomainSyncSettings
    {
        public int? SyncDelayInSec { get; set; }

        public long? DeltaSyncInterval { get; set; }

        public string FullSyncCronExpr { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
