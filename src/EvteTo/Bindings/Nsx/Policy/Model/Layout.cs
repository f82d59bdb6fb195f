/*
 * Pairs a layout Type with LayoutProperties; Validate always returns an empty list, so neither
 * value is required and Properties is not validated in turn.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Layout, as Initialize-Layout builds it.</summary>
    public class Layout
    {
        public enum TypeEnum
        {
        }

        public Layout.TypeEnum? Type { get; set; }

        public LayoutProperties Properties { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
