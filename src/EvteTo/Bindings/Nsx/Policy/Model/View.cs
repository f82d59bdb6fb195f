/*
 * Describes a view with its widgets, role filters, sharing flag and weight. Validate requires only
 * the Widgets list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>View, as Initialize-View builds it.</summary>
    public class View
    {
        public string Description { get; set; }

        /// <summary>
        /// Role filters are single strings here, not lists, and Validate does not inspect them.
        /// </summary>
        public string ExcludeRoles { get; set; }

        public string IncludeRoles { get; set; }

        public string ResourceType { get; set; }

        public SelfResourceLink Self { get; set; }

        public bool? Shared { get; set; }

        public int? Weight { get; set; }

        public List<WidgetItem> Widgets { get; set; }

        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public List<Tag> Tags { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Null fails, but a list with no WidgetItem entries passes. The widgets themselves are
            // not validated.
            if (Widgets == null)
            {
                results.Add(new ValidationResult("Property 'Widgets' is required for View."));
            }
            return results;
        }
    }
}
