/*
 * Describes an icon by type, color, size with a unit of pixels or percentage, placement and
 * tooltips; Validate requires none of them.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Icon, as Initialize-Icon builds it.</summary>
    public class Icon
    {
        public enum PlacementEnum
        {
        }

        public enum SizeUnitEnum
        {
            pixels,
            percentage
        }

        public string Type { get; set; }

        /// <summary>
        /// Nullable, so an unset SizeUnit stays null rather than defaulting to pixels, its zero
        /// value.
        /// </summary>
        public Icon.SizeUnitEnum? SizeUnit { get; set; }

        public Icon.PlacementEnum? Placement { get; set; }

        public decimal? Size { get; set; }

        public string Color { get; set; }

        public List<Tooltip> Tooltip { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
