/*
 * Builds a PolicyPolicyResourceAllocation from four mandatory parameters: traffic type, limit,
 * shares and reservation. Each property setter stores the bound value and sets a matching flag,
 * and ProcessRecord copies across only flagged values before validating the new object. If
 * validation returns any entry, one error record per message is written and an exception ends the
 * call; otherwise the object goes to the pipeline.
 */
#pragma warning disable CS0108, CS0114, CS1591, CS8632, IDE0011, IDE0022, IDE0040, IDE0053, IDE1006

using System.Linq;
using System.Management.Automation;
using System.Net.Http;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the properties of the `PolicyPolicyResourceAllocation` object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyPolicyResourceAllocation", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyPolicyResourceAllocation))]
    public class InitializePolicyPolicyResourceAllocation : PSCmdlet
    {
        #pragma warning disable IDE1006
        #pragma warning restore IDE1006
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyPolicyResourceAllocation");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.PolicyPolicyResourceAllocation
            {
            };
            if (_TrafficTypeSpecified)
            {
                result.TrafficType = TrafficType;
            }
            // The flags matter for the value-type parameters: an unbound decimal or int reads as
            // 0, so without the flag a missing Limit would overwrite the model's initial value
            // with 0 rather than leave it alone.
            if (_LimitSpecified)
            {
                result.Limit = Limit;
            }
            if (_SharesSpecified)
            {
                result.Shares = Shares;
            }
            if (_ReservationSpecified)
            {
                result.Reservation = Reservation;
            }
            var validationResults = result.Validate();
            // A null result and an empty collection both count as valid; only a collection with at
            // least one entry stops the object from being written.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each entry becomes its own non-terminating error tagged InvalidArgument,
                    // with the entry attached as the target object and an empty error id.
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            this.WriteObject(result);
        }
        #pragma warning disable IDE1006, IDE0060
        /// <summary>
        /// Setting the property from code also raises the flag, so any assignment, even of 0, is
        /// copied to the result.
        /// </summary>
        [Parameter(Mandatory = true)]
        public decimal Reservation {
            get { return _Reservation;}
            set {
              _Reservation = value;
              _ReservationSpecified = true;
            }
        }
        private decimal _Reservation;
        private bool _ReservationSpecified;
        [Parameter(Mandatory = true)]
        public decimal Limit {
            get { return _Limit;}
            set {
              _Limit = value;
              _LimitSpecified = true;
            }
        }
        private decimal _Limit;
        private bool _LimitSpecified;
        [Parameter(Mandatory = true)]
        public int Shares {
            get { return _Shares;}
            set {
              _Shares = value;
              _SharesSpecified = true;
            }
        }
        private int _Shares;
        private bool _SharesSpecified;
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyHostInfraTrafficType TrafficType {
            get { return _TrafficType;}
            set {
              _TrafficType = value;
              _TrafficTypeSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyHostInfraTrafficType _TrafficType;
        private bool _TrafficTypeSpecified;
    }
}
