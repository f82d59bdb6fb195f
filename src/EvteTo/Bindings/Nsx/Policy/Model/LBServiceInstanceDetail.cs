/*
 * Detail for one service instance: an attachment path and display name plus an error message.
 * Validate returns a new empty list on each call, so no field is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBServiceInstanceDetail, as Initialize-LBServiceInstanceDetail builds it.</summary>
    public class LBServiceInstanceDetail
    {
        public string AttachmentPath { get; set; }

        public string ErrorMessage { get; set; }

        public string AttachmentDisplayName { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
