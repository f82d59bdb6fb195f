/*
 * Gathers the settings of a packet capture request: capture source and point, mode, direction,
 * filter type, sizes, rates, durations, node identification, stream target and nested options.
 * Validate requires only Capsource and Cappoint to be non-null, adding one result for each that is
 * missing, in that order. Every other setting, the nested Options list included, is left
 * unchecked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PktCaptureRequest, as Initialize-PktCaptureRequest builds it.</summary>
    public class PktCaptureRequest
    {
        public enum CapmodeEnum
        {
        }

        public enum CappointEnum
        {
        }

        public enum CapsourceEnum
        {
        }

        public enum DirectionEnum
        {
        }

        public enum FiltertypeEnum
        {
        }

        public PktCaptureOptionList Options { get; set; }

        public PktCaptureRequest.CappointEnum? Cappoint { get; set; }

        /// <summary>
        /// The numeric settings are nullable ints with no range checks in Validate. Null means
        /// unset, and any int passes, including zero or a negative.
        /// </summary>
        public int? Caprate { get; set; }

        public int? Capcore { get; set; }

        public PktCaptureRequest.CapmodeEnum? Capmode { get; set; }

        public int? Capsnaplen { get; set; }

        public PktCaptureRequest.DirectionEnum? Direction { get; set; }

        public int? Capfilesize { get; set; }

        public string NodeIp { get; set; }

        public string Capvalue { get; set; }

        public PktCaptureRequest.CapsourceEnum? Capsource { get; set; }

        public string Node { get; set; }

        public string Streamaddress { get; set; }

        public int? Capamount { get; set; }

        public int? Capduration { get; set; }

        public int? Streamport { get; set; }

        public PktCaptureRequest.FiltertypeEnum? Filtertype { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Both checks always run, so a request with neither set yields two results, Capsource
            // first, then Cappoint.
            if (Capsource == null)
            {
                results.Add(new ValidationResult("Property 'Capsource' is required for PktCaptureRequest."));
            }
            if (Cappoint == null)
            {
                results.Add(new ValidationResult("Property 'Cappoint' is required for PktCaptureRequest."));
            }
            return results;
        }
    }
}
