/*
 * A subclass of AbstractSpace adding no properties. Its Validate override returns a new empty list
 * and does not call the base Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OrgRoot, as Initialize-OrgRoot builds it.</summary>
    public class OrgRoot : AbstractSpace
    {
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
