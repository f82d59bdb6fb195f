/*
 * Access-list setting that ties an action to a group path, with an optional enabled flag; the
 * action and the path are required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBAccessListControl, as Initialize-LBAccessListControl builds it.</summary>
    public class LBAccessListControl
    {
        public enum ActionEnum
        {
        }

        public LBAccessListControl.ActionEnum? Action { get; set; }

        /// <summary>
        /// Not checked; null is accepted.
        /// </summary>
        public bool? Enabled { get; set; }

        public string GroupPath { get; set; }

        /// <summary>
        /// Checks Action first, then GroupPath, adding one result for each that is null. A control
        /// with only Enabled set yields two results.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Action == null)
            {
                results.Add(new ValidationResult("Property 'Action' is required for LBAccessListControl."));
            }
            if (GroupPath == null)
            {
                results.Add(new ValidationResult("Property 'GroupPath' is required for LBAccessListControl."));
            }
            return results;
        }
    }
}
