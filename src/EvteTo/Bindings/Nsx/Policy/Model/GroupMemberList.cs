/*
 * Wraps a list of member strings and reports when that list is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GroupMemberList, as Initialize-GroupMemberList builds it.</summary>
    public class GroupMemberList
    {
        public List<string> Members { get; set; }

        /// <summary>
        /// Virtual so subtypes can add checks. A null Members gives one message, while an empty
        /// list passes with no messages.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Members == null)
            {
                results.Add(new ValidationResult("Property 'Members' is required for GroupMemberList."));
            }
            return results;
        }
    }
}
