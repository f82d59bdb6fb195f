/*
 * Declares no properties. Validate returns a new empty list on each call, so any instance is
 * valid.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DirectoryEventLogServerStatus, as Initialize-DirectoryEventLogServerStatus builds it.</summary>
    public class DirectoryEventLogServerStatus
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
