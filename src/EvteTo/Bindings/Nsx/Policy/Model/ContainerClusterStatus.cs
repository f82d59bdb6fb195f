/*
 * Reports one container cluster's state through its ClusterId, a nullable Status enum and a
 * free-text Detail; Validate requires none of them and returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ContainerClusterStatus, as Initialize-ContainerClusterStatus builds it.</summary>
    public class ContainerClusterStatus
    {
        public enum StatusEnum
        {
        }

        public ContainerClusterStatus.StatusEnum? Status { get; set; }

        public string ClusterId { get; set; }

        public string Detail { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
