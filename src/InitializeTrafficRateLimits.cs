/*
 * Builds a TrafficRateLimits model from four optional unsigned counts and writes it to the
 * pipeline. Each property setter marks its value as bound, and ProcessRecord copies only marked
 * values onto a fresh model. It then validates the model and either writes every validation
 * message as an error and throws, or outputs the object. The only state shared between the setters
 * and ProcessRecord is the bound values and their flags.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [System.Management.Automation.CmdletAttribute("Initialize", "TrafficRateLimits", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.TrafficRateLimits) })]
    public partial class InitializeTrafficRateLimits : System.Management.Automation.PSCmdlet /* GENERATED */
    {

        // Each count is a uint, so PowerShell's binder rejects a negative argument such as -1
        // before ProcessRecord runs.
        private uint _RxMulticast;
        // The paired flag turns true in the setter, so -RxMulticast 0 is copied as 0. Omitting the
        // parameter leaves the model's own initial value.
        private bool _RxMulticastSpecified;

        private uint _TxBroadcast;
        private bool _TxBroadcastSpecified;

        private uint _RxBroadcast;
        private bool _RxBroadcastSpecified;

        private uint _TxMulticast;
        private bool _TxMulticastSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public uint RxMulticast { get { return _RxMulticast; } set { _RxMulticast = value; _RxMulticastSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public uint TxBroadcast { get { return _TxBroadcast; } set { _TxBroadcast = value; _TxBroadcastSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public uint RxBroadcast { get { return _RxBroadcast; } set { _RxBroadcast = value; _RxBroadcastSpecified = true; } }


        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public uint TxMulticast { get { return _TxMulticast; } set { _TxMulticast = value; _TxMulticastSpecified = true; } }


        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TrafficRateLimits");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.TrafficRateLimits();


            // The copy order differs from the declaration order. Each step reads only its own
            // field, so the order does not change this method's result.
            if (this._RxMulticastSpecified)
            {
                result.RxMulticast = this.RxMulticast;
            }

            if (this._RxBroadcastSpecified)
            {
                result.RxBroadcast = this.RxBroadcast;
            }

            if (this._TxMulticastSpecified)
            {
                result.TxMulticast = this.TxMulticast;
            }

            if (this._TxBroadcastSpecified)
            {
                result.TxBroadcast = this.TxBroadcast;
            }


            // A null or empty result counts as valid. Anything else sends one ErrorRecord per
            // entry, with an empty error id, the InvalidArgument category and the entry as target.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var res in validationResult)
                {
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", ErrorCategory.InvalidArgument, res));
                }

                throw new System.ArgumentException();
            }

            WriteObject(result);
        }

    }
}
