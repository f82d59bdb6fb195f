/*
 * Holds one property item's settings as settable, mostly nullable properties, and checks them with
 * Validate, which reports Field and Type when they are unset.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PropertyItem, as Initialize-PropertyItem builds it.</summary>
    public class PropertyItem
    {
        public enum TypeEnum
        {
        }

        public string Condition { get; set; }

        public List<RenderConfiguration> RenderConfiguration { get; set; }

        public bool? Heading { get; set; }

        public string Navigation { get; set; }

        public string DrilldownId { get; set; }

        public Label Label { get; set; }

        public int? Span { get; set; }

        public int? Rowspan { get; set; }

        public string Field { get; set; }

        public PropertyItem.TypeEnum? Type { get; set; }

        public object Style { get; set; }

        public string LabelValueSeparator { get; set; }

        public bool? Separator { get; set; }

        /// <summary>
        /// Builds a new list on each call and adds one result per missing required member, Field
        /// first, then Type. For example, Field = "name" with Type unset yields exactly one result.
        /// An empty Field string passes, since only null is tested.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Field == null)
            {
                results.Add(new ValidationResult("Property 'Field' is required for PropertyItem."));
            }
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for PropertyItem."));
            }
            return results;
        }
    }
}
