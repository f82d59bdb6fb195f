/*
 * Rule action that rejects using a reply status and an optional reply message.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpRejectAction, as Initialize-LBHttpRejectAction builds it.</summary>
    public class LBHttpRejectAction : LBRuleAction
    {
        public string ReplyStatus { get; set; }

        public string ReplyMessage { get; set; }

        /// <summary>
        /// Requires Type, then ReplyStatus, and lets ReplyMessage stay null. With Type set and
        /// ReplyStatus null, the list holds one result.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBHttpRejectAction."));
            }
            if (ReplyStatus == null)
            {
                results.Add(new ValidationResult("Property 'ReplyStatus' is required for LBHttpRejectAction."));
            }
            return results;
        }
    }
}
