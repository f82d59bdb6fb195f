/*
 * Pairs an option name with a string value, both nullable. Validate returns a new empty list, so
 * an option with neither set still passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PktCaptureOption, as Initialize-PktCaptureOption builds it.</summary>
    public class PktCaptureOption
    {
        public enum NameEnum
        {
        }

        public string Value { get; set; }

        public PktCaptureOption.NameEnum? Name { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
