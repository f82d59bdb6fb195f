/*
 * Wraps a list of PktCaptureOption plus a self link. Validate returns a new empty list and does
 * not call Validate on the listed options.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PktCaptureOptionList, as Initialize-PktCaptureOptionList builds it.</summary>
    public class PktCaptureOptionList
    {
        public List<PktCaptureOption> Values { get; set; }

        public SelfResourceLink Self { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
