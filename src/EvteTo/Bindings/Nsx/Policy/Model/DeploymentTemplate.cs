/*
 * Pairs a Name with a list of Attribute entries; neither is required, as Validate returns a new
 * empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DeploymentTemplate, as Initialize-DeploymentTemplate builds it.</summary>
    public class DeploymentTemplate
    {
        public List<Attribute> Attributes { get; set; }

        public string Name { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
