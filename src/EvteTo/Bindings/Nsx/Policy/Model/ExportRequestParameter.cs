/*
 * Carries a draft path and a passphrase for an export request as plain strings; Validate returns
 * an empty list, so either may be null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ExportRequestParameter, as Initialize-ExportRequestParameter builds it.</summary>
    public class ExportRequestParameter
    {
        public string DraftPath { get; set; }

        public string Passphrase { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
