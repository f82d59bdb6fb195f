/*
 * Builds a StaticIpv6MacListSpec model from four mandatory parameters and writes it out. Property
 * setters pair each value with a Specified flag. ProcessRecord reads those flags to decide which
 * values reach a new model, runs the model's Validate method, and either writes the model or
 * writes one error per validation result and then throws. The model is validated as a whole after
 * all copying, so a rule that spans several properties sees their final values.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "StaticIpv6MacListSpec", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(StaticIpv6MacListSpec))]
    public class InitializeStaticIpv6MacListSpec : PSCmdlet
    {
        #region Private Fields
        private string _DefaultGateway;
        private bool _DefaultGatewaySpecified;
        /// <summary>
        /// The list is handed to the model as given, after the model is built. Its contents are
        /// checked only by the model's Validate call, not by this cmdlet.
        /// </summary>
        private List<Ipv6MacPair> _Ipv6MacList;
        private bool _Ipv6MacListSpecified;
        /// <summary>
        /// ResourceType is typed by an enum nested in Ipv6AssignmentSpec, so the binder accepts
        /// only that enum's member names or values.
        /// </summary>
        private Ipv6AssignmentSpec.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _PrefixLength;
        private bool _PrefixLengthSpecified;
        #endregion

        #region Public API Params
        /// <summary>
        /// Mandatory parameters are required by PowerShell before ProcessRecord runs. Pipeline
        /// property binding is off for all four.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false)]
        public string DefaultGateway {
            get { return _DefaultGateway; }
            set {
                _DefaultGateway = value;
                _DefaultGatewaySpecified = true;
            }
        }
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false)]
        public List<Ipv6MacPair> Ipv6MacList {
            get { return _Ipv6MacList; }
            set {
                _Ipv6MacList = value;
                _Ipv6MacListSpecified = true;
            }
        }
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
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false)]
        public string PrefixLength {
            get { return _PrefixLength; }
            set {
                _PrefixLength = value;
                _PrefixLengthSpecified = true;
            }
        }
        #endregion

        /// <summary>
        /// Copies ResourceType first, then the remaining flagged values, onto a fresh model.
        /// Validate runs only after all copying is done.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpv6MacListSpec");

            var element = new StaticIpv6MacListSpec();
            if (_ResourceTypeSpecified)
            {
                element.ResourceType = ResourceType;
            }
            if (_DefaultGatewaySpecified)
            {
                element.DefaultGateway = DefaultGateway;
            }
            if (_Ipv6MacListSpecified)
            {
                element.Ipv6MacList = Ipv6MacList;
            }
            if (_PrefixLengthSpecified)
            {
                element.PrefixLength = PrefixLength;
            }

            var validationResults = element.Validate();
            // Success means Validate returned null or no results. Otherwise every result is
            // reported, and only then does the exception end the record, so no model is written.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each result's ErrorMessage becomes an ArgumentException message inside an
                    // InvalidArgument error record, with the result itself as the target object.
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
