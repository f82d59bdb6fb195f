/*
 * Holds an action and an enable flag, both nullable, so either can be left unset. Validate returns
 * a new empty list and checks neither.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OverriddenSignature, as Initialize-OverriddenSignature builds it.</summary>
    public class OverriddenSignature
    {
        public enum ActionEnum
        {
        }

        public OverriddenSignature.ActionEnum? Action { get; set; }

        public bool? Enable { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
