/*
 * Creates a StaticIpv6Pool model from two mandatory parameters, IpPool and IpAssignmentType, and
 * writes it to the pipeline. Setters record both the value and a Specified flag. ProcessRecord
 * copies the flagged values, validates the model through its own Validate method, and either emits
 * it or writes each validation error and throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "StaticIpv6Pool", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(StaticIpv6Pool))]
    public class InitializeStaticIpv6Pool : PSCmdlet
    {
        #region Private Fields
        private string _IpPool;
        private bool _IpPoolSpecified;
        /// <summary>
        /// Enum field whose default member cannot be told apart from an explicit choice, hence the
        /// separate flag.
        /// </summary>
        private PolicyIpAssignmentSpec.IpAssignmentTypeEnum _IpAssignmentType;
        private bool _IpAssignmentTypeSpecified;
        #endregion

        #region Public API Params
        /// <summary>
        /// Mandatory string, bound by name only from arguments. The cmdlet itself does not check
        /// its format; any check lies in the model's Validate.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false)]
        public string IpPool {
            get { return _IpPool; }
            set {
                _IpPool = value;
                _IpPoolSpecified = true;
            }
        }
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false)]
        public PolicyIpAssignmentSpec.IpAssignmentTypeEnum IpAssignmentType {
            get { return _IpAssignmentType; }
            set {
                _IpAssignmentType = value;
                _IpAssignmentTypeSpecified = true;
            }
        }
        #endregion

        /// <summary>
        /// Only flagged values are copied. If validation fails, the model is never written.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpv6Pool");

            var element = new StaticIpv6Pool();
            if (_IpAssignmentTypeSpecified)
            {
                element.IpAssignmentType = IpAssignmentType;
            }
            if (_IpPoolSpecified)
            {
                element.IpPool = IpPool;
            }

            var validationResults = element.Validate();
            // A null or empty result set passes. Otherwise all errors are written before the
            // exception ends the record.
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
