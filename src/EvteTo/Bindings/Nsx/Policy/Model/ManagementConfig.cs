/*
 * Extends Resource with a revision and the PublishFqdns flag, which Validate requires.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ManagementConfig, as Initialize-ManagementConfig builds it.</summary>
    public class ManagementConfig : Resource
    {
        public int? Revision { get; set; }

        public bool? PublishFqdns { get; set; }

        /// <summary>
        /// Does not call the Resource base Validate; returns one result when PublishFqdns is null
        /// and none for true or false, while Revision stays optional.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PublishFqdns == null)
            {
                results.Add(new ValidationResult("Property 'PublishFqdns' is required for ManagementConfig."));
            }
            return results;
        }
    }
}
