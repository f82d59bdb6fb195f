/*
 * Creates a TransportInfo model from up to four optional parameters, copying each one only when
 * the caller bound it, then validates and emits it. The ports, Spi and the Protocol enum are all
 * value types, so the Specified flags are the only way to tell an omitted parameter from one
 * passed as zero or as the enum's default member.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation.Runspaces;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "TransportInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TransportInfo))]
    public class InitializeTransportInfo : PSCmdlet
    {

        /// <summary>
        /// SrcPort is UInt64, so PowerShell rejects negative arguments during binding, before
        /// ProcessRecord runs; no upper bound is checked in this class.
        /// </summary>
        private UInt64 _SrcPort;

        private bool _SrcPortSpecified = false;

        [Parameter(Mandatory = false)]
        public UInt64 SrcPort
        {
            get { return _SrcPort; }
            set { _SrcPort = value; _SrcPortSpecified = true; }
        }

        private UInt64 _DstPort;

        private bool _DstPortSpecified = false;

        [Parameter(Mandatory = false)]
        public UInt64 DstPort
        {
            get { return _DstPort; }
            set { _DstPort = value; _DstPortSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.TransportInfo.ProtocolEnum _Protocol;

        private bool _ProtocolSpecified = false;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.TransportInfo.ProtocolEnum Protocol
        {
            get { return _Protocol; }
            set { _Protocol = value; _ProtocolSpecified = true; }
        }

        /// <summary>
        /// Spi is a signed Int64, unlike the ports, so a negative value such as -1 binds without
        /// complaint and is passed on to the model unchanged.
        /// </summary>
        private Int64 _Spi;

        private bool _SpiSpecified = false;

        [Parameter(Mandatory = false)]
        public Int64 Spi
        {
            get { return _Spi; }
            set { _Spi = value; _SpiSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransportInfo");
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.TransportInfo();
            if (_SrcPortSpecified)
            {
                obj.SrcPort = SrcPort; 
            }

            if (_DstPortSpecified)
            {
                obj.DstPort = DstPort; 
            }

            if (_ProtocolSpecified)
            {
                obj.Protocol = Protocol; 
            }

            if (_SpiSpecified)
            {
                obj.Spi = Spi; 
            }

            // With no mandatory parameters, a call with nothing bound creates an all-default
            // TransportInfo, and whether that is accepted depends entirely on Validate.
            var results = obj.Validate();
            if (results != null && results.Any())
            {
                foreach(var result in results)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The thrown exception ends the command after the errors are written, so
                // WriteObject is reached only for an object with no validation results.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
