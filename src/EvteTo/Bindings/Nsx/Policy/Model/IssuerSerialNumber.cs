/*
 * Links an issuer string to a list of serial number strings. Validate accepts null for both, so an
 * absent or empty list is not flagged.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IssuerSerialNumber, as Initialize-IssuerSerialNumber builds it.</summary>
    public class IssuerSerialNumber
    {
        public string Issuer { get; set; }

        public List<string> SerialNumbers { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
