/*
 * A Resource subtype describing a signing request: Subject, key Algorithm and KeySize, an IsCa
 * flag and Extensions. Validate requires only Subject, so every other property may stay null.
 * TlsCsrWithDaysValid derives from this class and replaces this check with its own.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TlsCsr, as Initialize-TlsCsr builds it.</summary>
    public class TlsCsr : Resource
    {
        public enum AlgorithmEnum
        {
        }

        public string Description { get; set; }

        public CsrExtensions Extensions { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public bool? IsCa { get; set; }

        public TlsCsr.AlgorithmEnum? Algorithm { get; set; }

        public Principal Subject { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public long? KeySize { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only the presence of Subject is tested. Nothing inside the Principal object is
            // inspected, so a Subject whose own fields are all unset still passes.
            if (Subject == null)
            {
                results.Add(new ValidationResult("Property 'Subject' is required for TlsCsr."));
            }
            return results;
        }
    }
}
