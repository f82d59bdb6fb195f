/*
 * Ties a transport zone id to an optional list of profile entries and requires only the id.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransportZoneEndPoint, as Initialize-TransportZoneEndPoint builds it.</summary>
    public class TransportZoneEndPoint
    {
        public string TransportZoneId { get; set; }

        public List<TransportZoneProfileTypeIdEntry> TransportZoneProfileIds { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only TransportZoneId is tested; a null or empty TransportZoneProfileIds passes, and
            // its entries' own ProfileId checks are not run from here.
            if (TransportZoneId == null)
            {
                results.Add(new ValidationResult("Property 'TransportZoneId' is required for TransportZoneEndPoint."));
            }
            return results;
        }
    }
}
