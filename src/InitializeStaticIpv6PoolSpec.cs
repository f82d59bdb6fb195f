/*
 * Produces a StaticIpv6PoolSpec model from two mandatory parameters, ResourceType and Ipv6PoolId.
 * Each setter marks its value as specified. ProcessRecord transfers only marked values onto a new
 * model, asks the model to validate itself, and then either writes the model or writes one
 * InvalidArgument error per failure followed by a terminating ArgumentException.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "StaticIpv6PoolSpec", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(StaticIpv6PoolSpec))]
    public class InitializeStaticIpv6PoolSpec : PSCmdlet
    {
        #region Private Fields
        /// <summary>
        /// Uses the resource-type enum nested in Ipv6AssignmentSpec. The flag below separates an
        /// explicit choice from the enum's default member.
        /// </summary>
        private Ipv6AssignmentSpec.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _Ipv6PoolId;
        private bool _Ipv6PoolIdSpecified;
        #endregion

        #region Public API Params
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false)]
        public Ipv6AssignmentSpec.ResourceTypeEnum ResourceType {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        /// <summary>
        /// Mandatory and taken only from arguments. The cmdlet does not check the id's format;
        /// Validate on the model decides whether it is acceptable.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false)]
        public string Ipv6PoolId {
            get { return _Ipv6PoolId; }
            set {
                _Ipv6PoolId = value;
                _Ipv6PoolIdSpecified = true;
            }
        }
        #endregion

        /// <summary>
        /// ResourceType is copied before Ipv6PoolId. Validation follows only after both are in
        /// place.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpv6PoolSpec");

            var element = new StaticIpv6PoolSpec();
            if (_ResourceTypeSpecified)
            {
                element.ResourceType = ResourceType;
            }
            if (_Ipv6PoolIdSpecified)
            {
                element.Ipv6PoolId = Ipv6PoolId;
            }

            var validationResults = element.Validate();
            // Validate returning null or nothing counts as success. Otherwise each message is
            // reported and the record ends with no output.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(
                        new ArgumentException(validationResult.ErrorMessage),
                        string.Empty,
                        ErrorCategory.InvalidArgument,
                        validationResult));
                }

                throw new ArgumentException();
            }

            WriteObject(element);
        }
    }
}
