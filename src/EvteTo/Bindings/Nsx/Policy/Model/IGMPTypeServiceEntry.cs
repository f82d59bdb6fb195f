/*
 * A ServiceEntry for IGMP that adds no properties of its own.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IGMPTypeServiceEntry, as Initialize-IGMPTypeServiceEntry builds it.</summary>
    public class IGMPTypeServiceEntry : ServiceEntry
    {
        /// <summary>
        /// Always returns an empty list. base.Validate is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
