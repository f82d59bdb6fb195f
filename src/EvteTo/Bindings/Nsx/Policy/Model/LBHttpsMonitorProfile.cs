/*
 * Extends the HTTP monitor profile with a server SSL profile binding. Its Validate returns a new
 * empty list without calling the base Validate, so it never reports a problem.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpsMonitorProfile, as Initialize-LBHttpsMonitorProfile builds it.</summary>
    public class LBHttpsMonitorProfile : LBHttpMonitorProfile
    {
        public LBServerSslProfileBinding ServerSslProfileBinding { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
