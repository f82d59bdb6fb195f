using EvteTo.Bindings.Nsx.Policy.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics.CodeAnalysis;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">This cmdlet initializes a instance of PolicyEdgeTransportManagementInterface and sets default values.</para>
    /// <para type="description">This cmdlet initializes a instance of 
    /// EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportManagementInterface and sets default values. Properties with specified values
    /// can be provided via the optional parameters. The output of this cmdlet is intended to be used as input
    /// to other cmdlets.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyEdgeTransportManagementInterface")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportManagementInterface))]
    public class InitializePolicyEdgeTransportManagementInterface : PSCmdlet
    {
        /// <summary>
        /// <para type="description">DHCP v4/v6 config takes precedence over static IPs</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec> IpAssignmentSpecs
        {
            get { return this._IpAssignmentSpecs; }
            // The list reference itself is stored, so later changes the caller makes to that list
            // remain visible through this property.
            set
            {
                this._IpAssignmentSpecs = value;
                this._IpAssignmentSpecsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec> _IpAssignmentSpecs;
        private bool _IpAssignmentSpecsSpecified;

        /// <summary>
        /// <para type="description">Network on which the management interface has to be configured,supports NSX logical switch and DVPG backed by NVDS. If no network is specified, edge management interface will be configured on management network.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string NetworkId
        {
            get { return this._NetworkId; }
            set
            {
                this._NetworkId = value;
                this._NetworkIdSpecified = true;
            }
        }
        private string _NetworkId;
        private bool _NetworkIdSpecified;

        /// <summary>
        /// Copies the network and the address specs, validates, and emits the interface object.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportManagementInterface");
            EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportManagementInterface result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportManagementInterface();
            if (this._NetworkIdSpecified)
            {
                result.NetworkId = this.NetworkId;
            }
            // Assigns the caller's list by reference rather than copying its elements.
            if (this._IpAssignmentSpecsSpecified)
            {
                result.IpAssignmentSpecs = this.IpAssignmentSpecs;
            }
            // Runs after both assignments so list and network rules see the final values.
            IEnumerable<IValidationResult> validationErrorsResult = result.Validate();
            if (validationErrorsResult != null && validationErrorsResult.Any())
            {
                foreach (IValidationResult error in validationErrorsResult)
                {
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(error.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidArgument,
                            error
                        )
                    );
                }
                // Ends the command after reporting every validation error.
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
