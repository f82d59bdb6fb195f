/*
 * A ServiceEntry subtype that matches on an EtherType number, and Validate requires EtherType and
 * reports nothing else.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EtherTypeServiceEntry, as Initialize-EtherTypeServiceEntry builds it.</summary>
    public class EtherTypeServiceEntry : ServiceEntry
    {
        public long? EtherType { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Any non-null long passes, including 0. base.Validate is not called, so this one
            // check makes up the whole result.
            if (EtherType == null)
            {
                results.Add(new ValidationResult("Property 'EtherType' is required for EtherTypeServiceEntry."));
            }
            return results;
        }
    }
}
