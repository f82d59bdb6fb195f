/*
 * Holds a condition string and a list of footer actions; Validate returns an empty list and does
 * not validate the actions.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Footer, as Initialize-Footer builds it.</summary>
    public class Footer
    {
        public string Condition { get; set; }

        public List<FooterAction> Actions { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
