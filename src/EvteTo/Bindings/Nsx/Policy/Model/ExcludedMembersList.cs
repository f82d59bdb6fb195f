/*
 * Pairs an optional IP address expression with an optional path expression; Validate returns an
 * empty list, so neither, one or both may be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ExcludedMembersList, as Initialize-ExcludedMembersList builds it.</summary>
    public class ExcludedMembersList
    {
        public IPAddressExpression IpAddressExpression { get; set; }

        public PathExpression PathExpression { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
