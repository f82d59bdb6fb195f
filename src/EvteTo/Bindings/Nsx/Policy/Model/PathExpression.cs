/*
 * An Expression subclass built on a list of path strings.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PathExpression, as Initialize-PathExpression builds it.</summary>
    public class PathExpression : Expression
    {
        public List<string> Paths { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null list fails. An empty list, or one holding null entries, passes, because
            // neither the count nor the entries are checked.
            if (Paths == null)
            {
                results.Add(new ValidationResult("Property 'Paths' is required for PathExpression."));
            }
            return results;
        }
    }
}
