/*
 * Holds a DSCP priority and mode, both nullable and optional. Validate returns an empty list, so
 * no range limits on Priority are checked here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>QoSDscp, as Initialize-QoSDscp builds it.</summary>
    public class QoSDscp
    {
        public enum ModeEnum
        {
        }

        public uint? Priority { get; set; }

        public QoSDscp.ModeEnum? Mode { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
