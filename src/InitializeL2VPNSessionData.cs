/*
 * Builds an L2VPNSessionData model object from up to four optional parameters and emits it after
 * validation. As in the other Initialize cmdlets here, a setter-raised flag per parameter decides
 * which values are copied. A validation failure writes one error per problem and then throws, so
 * nothing is output.
 */
using System;
using System.Collections.Generic;

using System.Management.Automation;
using System.Collections;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary> Create output object for type : EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionData </summary>
    [Cmdlet(VerbsData.Initialize, "L2VPNSessionData", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionData) })]
    public class InitializeL2VPNSessionData : PSCmdlet
    {
        // TransportTunnels here is a list of tunnel data objects rather than strings, and, unlike
        // in the session cmdlet, it is optional.
        private List<EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionTransportTunnelData> _TransportTunnels;
        private bool _TransportTunnelsSpecified;

        private string _Description;
        private bool _DescriptionSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private bool _Enabled;
        private bool _EnabledSpecified;

        // No parameter is mandatory, so calling the cmdlet bare produces an object that has only
        // its starting values and then goes straight to validation.
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionTransportTunnelData> TransportTunnels { get => _TransportTunnels; set { _TransportTunnels = value; _TransportTunnelsSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }

        [Parameter(Mandatory = false)]
        public bool Enabled { get => _Enabled; set { _Enabled = value; _EnabledSpecified = true; } }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionData");
            EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionData object_ = new EvteTo.Bindings.Nsx.Policy.Model.L2VPNSessionData();

            // Each property is copied only if its parameter was given. -Enabled:$false stores
            // false, while omitting Enabled leaves the property as the new object had it. These
            // four assignments are in a different order from the field declarations.
            if (_EnabledSpecified) { object_.Enabled = Enabled; }
            if (_TransportTunnelsSpecified) { object_.TransportTunnels = TransportTunnels; }
            if (_DisplayNameSpecified) { object_.DisplayName = DisplayName; }
            if (_DescriptionSpecified) { object_.Description = Description; }

            // If validation returns null or nothing, the loop and throw are skipped and the object
            // is written.
            IEnumerable<IValidationResult> resultUnknown_ = object_.Validate();
            if (resultUnknown_ != null && resultUnknown_.Any())
            {
                foreach (var result_ in resultUnknown_)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result_.ErrorMessage), "", ErrorCategory.InvalidArgument, result_));
                }
                // The exception comes after every error record, ends the cmdlet, and prevents
                // output of the invalid object.
                throw new ArgumentException();
            }
            WriteObject(object_);
        }
    }
}
