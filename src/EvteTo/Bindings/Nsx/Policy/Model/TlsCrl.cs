/*
 * A Resource subtype holding revocation list data: PEM text in PemEncoded, a Details object of
 * type X509Crl, a nullable CrlType, OneCrl and descriptive fields. Validate overrides the Resource
 * method and returns a new empty list without calling base, so this class requires no property and
 * does not compare PemEncoded with Details.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TlsCrl, as Initialize-TlsCrl builds it.</summary>
    public class TlsCrl : Resource
    {
        public enum CrlTypeEnum
        {
        }

        public string Description { get; set; }

        public string PemEncoded { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public X509Crl Details { get; set; }

        public int? Revision { get; set; }

        public TlsCrl.CrlTypeEnum? CrlType { get; set; }

        public string Id { get; set; }

        public string OneCrl { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
