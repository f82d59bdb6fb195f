/*
 * Builds a PortMirrorFilter model from the optional parameters of Initialize-PortMirrorFilter and
 * emits it after validation. Each setter records binding in a flag, and ProcessRecord copies only
 * flagged values onto a new model, so unbound properties stay at the model's defaults. Validate
 * then decides the outcome. Any result is written as an InvalidArgument error and the call ends
 * with an ArgumentException; otherwise the filter object is written.
 */
#pragma warning disable 1591 // XML Documentation comment unavailable
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;




namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet to initialize an instance of type <see cref="PortMirrorFilter" />.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PortMirrorFilter")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PortMirrorFilter))]
    public class InitializePortMirrorFilter : PSCmdlet
    {
        /// <summary>
        /// Ports are taken as plain strings and IP sets as IPAddresses model objects. No format
        /// check happens at binding, only in the model's Validate.
        /// </summary>
        private string _DestinationPorts;
        private bool _DestinationPortsSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.IPAddresses _SourceIps;
        private bool _SourceIpsSpecified;
        /// <summary>
        /// Protocol is an enum, so its default value would otherwise be indistinguishable from an
        /// explicitly chosen one. The flag keeps an unbound -Protocol off the model.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PortMirrorFilter.ProtocolEnum _Protocol;
        private bool _ProtocolSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.IPAddresses _DestinationIps;
        private bool _DestinationIpsSpecified;
        private string _SourcePorts;
        private bool _SourcePortsSpecified;

#region Properties
        [Parameter(Mandatory = false)]
        public string DestinationPorts { get { return _DestinationPorts; } set { _DestinationPorts = value; _DestinationPortsSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPAddresses SourceIps { get { return _SourceIps; } set { _SourceIps = value; _SourceIpsSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PortMirrorFilter.ProtocolEnum Protocol { get { return _Protocol; } set { _Protocol = value; _ProtocolSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPAddresses DestinationIps { get { return _DestinationIps; } set { _DestinationIps = value; _DestinationIpsSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string SourcePorts { get { return _SourcePorts; } set { _SourcePorts = value; _SourcePortsSpecified = true; } }
#endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PortMirrorFilter");

            EvteTo.Bindings.Nsx.Policy.Model.PortMirrorFilter output = new EvteTo.Bindings.Nsx.Policy.Model.PortMirrorFilter();
            
            // Only bound values are copied. For example, a call with just -Protocol and
            // -SourcePorts assigns those two properties and leaves both IP sets and
            // DestinationPorts unassigned.
            if (_ProtocolSpecified)
            {
                output.Protocol = Protocol;
            }
            if (_SourceIpsSpecified)
            {
                output.SourceIps = SourceIps;
            }
            if (_DestinationIpsSpecified)
            {
                output.DestinationIps = DestinationIps;
            }
            if (_SourcePortsSpecified)
            {
                output.SourcePorts = SourcePorts;
            }
            if (_DestinationPortsSpecified)
            {
                output.DestinationPorts = DestinationPorts;
            }

            // An empty or null result set is the success case; anything else fails the call.
            IEnumerable<IValidationResult> _validationResult = output.Validate();
            if (_validationResult != null && _validationResult.Any())
            {
                foreach(IValidationResult _result in _validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(_result.ErrorMessage), "", ErrorCategory.InvalidArgument, _result));
                }
                // Reached only after every result is written, so the caller has the full list of
                // problems when the call fails.
                throw new System.ArgumentException();
            }

            // Written only when the model reported no validation results.
            WriteObject(output);
        }
    }
}
#pragma warning restore 1591
