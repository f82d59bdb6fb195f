/*
 * Builds a PortAttachment model object from whichever of its eight optional parameters the caller
 * binds, then validates and emits it. Every property setter flips a matching Specified flag, and
 * ProcessRecord reads those flags to decide which values reach the new model. Unbound parameters
 * are never assigned, leaving the model's defaults in place. If the model's Validate call returns
 * any results, each becomes an InvalidArgument error record and the cmdlet terminates with an
 * ArgumentException instead of writing output.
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
    /// Cmdlet to initialize an instance of type <see cref="PortAttachment" />.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PortAttachment")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PortAttachment))]
    public class InitializePortAttachment : PSCmdlet
    {
        /// <summary>
        /// Three of these fields are enums nested in the model. PowerShell converts a parameter
        /// value by enum member name when binding, and a name that matches no member fails binding
        /// before ProcessRecord runs.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PortAttachment.TypeEnum _Type;
        private bool _TypeSpecified;
        private string _AppId;
        private bool _AppIdSpecified;
        private string _ContextId;
        private bool _ContextIdSpecified;
        /// <summary>
        /// TrafficTag is a long, and without the flag its default 0 could not be told apart from an
        /// explicit 0.
        /// </summary>
        private long _TrafficTag;
        private bool _TrafficTagSpecified;
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// The flag records that binding happened, not that the value is non-null. A null bound to
        /// this or any other reference-typed parameter is still copied onto the model.
        /// </summary>
        private System.Collections.Generic.List<string> _EvpnVlans;
        private bool _EvpnVlansSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PortAttachment.AllocateAddressesEnum _AllocateAddresses;
        private bool _AllocateAddressesSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PortAttachment.HyperbusModeEnum _HyperbusMode;
        private bool _HyperbusModeSpecified;

#region Properties
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PortAttachment.TypeEnum Type { get { return _Type; } set { _Type = value; _TypeSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string AppId { get { return _AppId; } set { _AppId = value; _AppIdSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string ContextId { get { return _ContextId; } set { _ContextId = value; _ContextIdSpecified = true; } }

        [Parameter(Mandatory = false)]
        public long TrafficTag { get { return _TrafficTag; } set { _TrafficTag = value; _TrafficTagSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> EvpnVlans { get { return _EvpnVlans; } set { _EvpnVlans = value; _EvpnVlansSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PortAttachment.AllocateAddressesEnum AllocateAddresses { get { return _AllocateAddresses; } set { _AllocateAddresses = value; _AllocateAddressesSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PortAttachment.HyperbusModeEnum HyperbusMode { get { return _HyperbusMode; } set { _HyperbusMode = value; _HyperbusModeSpecified = true; } }
#endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PortAttachment");

            EvteTo.Bindings.Nsx.Policy.Model.PortAttachment output = new EvteTo.Bindings.Nsx.Policy.Model.PortAttachment();
            
            // Each block copies one bound value. A parameter whose flag is false leaves the
            // matching model property untouched.
            if (_TypeSpecified)
            {
                output.Type = Type;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }
            if (_AppIdSpecified)
            {
                output.AppId = AppId;
            }
            if (_EvpnVlansSpecified)
            {
                output.EvpnVlans = EvpnVlans;
            }
            if (_HyperbusModeSpecified)
            {
                output.HyperbusMode = HyperbusMode;
            }
            if (_AllocateAddressesSpecified)
            {
                output.AllocateAddresses = AllocateAddresses;
            }
            if (_ContextIdSpecified)
            {
                output.ContextId = ContextId;
            }
            if (_TrafficTagSpecified)
            {
                output.TrafficTag = TrafficTag;
            }

            // These parameters carry no validation attributes, so beyond type conversion at
            // binding, all checking is left to the model's Validate on the assembled object.
            IEnumerable<IValidationResult> _validationResult = output.Validate();
            if (_validationResult != null && _validationResult.Any())
            {
                foreach(IValidationResult _result in _validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(_result.ErrorMessage), "", ErrorCategory.InvalidArgument, _result));
                }
                // Thrown only after all results are written. The error stream carries the details,
                // and this exception just ends the call.
                throw new System.ArgumentException();
            }

            WriteObject(output);
        }
    }
}
#pragma warning restore 1591
