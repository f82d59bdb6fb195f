/*
 * Extends ServiceEntry with source and destination port lists and an Alg value. Its Validate
 * override requires DestinationPorts and Alg.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALGTypeServiceEntry, as Initialize-ALGTypeServiceEntry builds it.</summary>
    public class ALGTypeServiceEntry : ServiceEntry
    {
        public enum AlgEnum
        {
        }

        public List<string> DestinationPorts { get; set; }

        public List<string> SourcePorts { get; set; }

        public ALGTypeServiceEntry.AlgEnum? Alg { get; set; }

        /// <summary>
        /// Builds a fresh list without calling base.Validate, so only the two checks below are
        /// reported.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // SourcePorts may be null. An empty DestinationPorts list passes because only null is
            // tested.
            if (DestinationPorts == null)
            {
                results.Add(new ValidationResult("Property 'DestinationPorts' is required for ALGTypeServiceEntry."));
            }
            if (Alg == null)
            {
                results.Add(new ValidationResult("Property 'Alg' is required for ALGTypeServiceEntry."));
            }
            return results;
        }
    }
}
