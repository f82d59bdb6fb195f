/*
 * Wraps one GeoIpSetting as a child policy resource, and its validation checks only that the
 * setting has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildGeoIpSetting, as Initialize-ChildGeoIpSetting builds it.</summary>
    public class ChildGeoIpSetting : ChildPolicyConfigResource
    {
        public GeoIpSetting GeoIpSetting { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (GeoIpSetting == null)
            {
                results.Add(new ValidationResult("Property 'GeoIpSetting' is required for ChildGeoIpSetting."));
            }
            // The list stays empty when GeoIpSetting is assigned, and holds exactly one result
            // when it is null; the setting's own fields are not checked.
            return results;
        }
    }
}
