/*
 * Describes a constraint target through three strings: a target resource type, an attribute and a
 * path prefix; none is required, and Validate returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ConstraintTarget, as Initialize-ConstraintTarget builds it.</summary>
    public class ConstraintTarget
    {
        public string TargetResourceType { get; set; }

        public string Attribute { get; set; }

        public string PathPrefix { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
