/*
 * Chooses whether a node joins or leaves a cluster and requires that choice.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ClusteringConfig, as Initialize-ClusteringConfig builds it.</summary>
    public class ClusteringConfig
    {
        public enum ClusteringTypeEnum
        {
            Join,
            Leave
        }

        /// <summary>
        /// Null means neither Join nor Leave was chosen; Validate reports it, while both named
        /// values pass.
        /// </summary>
        public ClusteringConfig.ClusteringTypeEnum? ClusteringType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ClusteringType == null)
            {
                results.Add(new ValidationResult("Property 'ClusteringType' is required for ClusteringConfig."));
            }
            return results;
        }
    }
}
