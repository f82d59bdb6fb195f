/*
 * Builds a StaticIpv6MacList model from four mandatory PowerShell parameters and writes it to the
 * pipeline. Each parameter setter stores its value and raises a matching Specified flag.
 * ProcessRecord copies only the flagged values onto a fresh model, calls the model's Validate
 * method, and then either writes the model or reports each validation failure and stops. The flags
 * are the only state that binding and ProcessRecord share, so they are read only after binding has
 * finished.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "StaticIpv6MacList", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(StaticIpv6MacList))]
    public class InitializeStaticIpv6MacList : PSCmdlet
    {
        #region Private Fields
        /// <summary>
        /// Backing store for IpMacList. The flag after it records whether the setter ran at all, so
        /// a list that was never bound can be told apart from one that was bound.
        /// </summary>
        private List<Ipv6MacPair> _IpMacList;
        private bool _IpMacListSpecified;
        private string _DefaultGateway;
        private bool _DefaultGatewaySpecified;
        /// <summary>
        /// An enum field starts at its default member, which looks the same as an explicit choice
        /// of that member; _IpAssignmentTypeSpecified is the only way to tell the two apart.
        /// </summary>
        private PolicyIpAssignmentSpec.IpAssignmentTypeEnum _IpAssignmentType;
        private bool _IpAssignmentTypeSpecified;
        private string _PrefixLength;
        private bool _PrefixLengthSpecified;
        #endregion

        #region Public API Params
        /// <summary>
        /// Mandatory, so PowerShell binding demands a value before ProcessRecord runs.
        /// ValueFromPipelineByPropertyName is false, so the value comes from arguments, never from
        /// a piped object's properties.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false)]
        public List<Ipv6MacPair> IpMacList {
            get { return _IpMacList; }
            set {
                _IpMacList = value;
                _IpMacListSpecified = true;
            }
        }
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
        public PolicyIpAssignmentSpec.IpAssignmentTypeEnum IpAssignmentType {
            get { return _IpAssignmentType; }
            set {
                _IpAssignmentType = value;
                _IpAssignmentTypeSpecified = true;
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
        /// Fills the model from the flagged parameters, then validates it. The model is written
        /// only when Validate returns null or an empty sequence.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpv6MacList");

            var element = new StaticIpv6MacList();
            // Unflagged properties keep whatever value the model's constructor gave them, and
            // Validate judges them as they are.
            if (_IpAssignmentTypeSpecified)
            {
                element.IpAssignmentType = IpAssignmentType;
            }
            if (_IpMacListSpecified)
            {
                element.IpMacList = IpMacList;
            }
            if (_DefaultGatewaySpecified)
            {
                element.DefaultGateway = DefaultGateway;
            }
            if (_PrefixLengthSpecified)
            {
                element.PrefixLength = PrefixLength;
            }

            var validationResults = element.Validate();
            // Null and empty results both count as success. Each failure is first written as its
            // own non-terminating error, so the caller sees every message. The bare
            // ArgumentException then ends this record without writing the model.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // The error id is empty, and the validation result itself becomes the error's
                    // target object so callers can inspect it.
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
