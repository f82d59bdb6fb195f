/*
 * Carries no properties, so there is nothing to check. The virtual Validate returns a fresh empty
 * list on every call.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NodeUserSettings, named by the Initialize cmdlets.</summary>
    public class NodeUserSettings
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
