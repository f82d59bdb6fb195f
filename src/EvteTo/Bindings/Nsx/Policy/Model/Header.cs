/*
 * Describes a header's condition, alignment, sub-header widgets and sub-headers, with no required
 * properties.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Header, as Initialize-Header builds it.</summary>
    public class Header
    {
        public enum ContentAlignmentEnum
        {
        }

        public string Condition { get; set; }

        public List<WidgetItem> SubHeaderWidgets { get; set; }

        public Header.ContentAlignmentEnum? ContentAlignment { get; set; }

        public List<PropertyItem> SubHeaders { get; set; }

        /// <summary>
        /// Returns a new empty list on each call, so any Header passes, even one with every
        /// property null.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
