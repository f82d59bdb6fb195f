/*
 * Creates a TcpHeader model from three optional unsigned numbers, validates it and emits it. Each
 * setter flags its parameter, and ProcessRecord copies only the flagged values onto a new model.
 * Validation errors become error records followed by a terminating ArgumentException; otherwise
 * the object is written out.
 */
using System;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

using Cmdlet = System.Management.Automation.PSCmdlet;
using CmdletAttribute = System.Management.Automation.CmdletAttribute;
using OutputTypeAttribute = System.Management.Automation.OutputTypeAttribute;
using SwitchParameter = System.Management.Automation.SwitchParameter;
using VerbsCommon = System.Management.Automation.VerbsCommon;
using Parameter = System.Management.Automation.ParameterAttribute;

using System.Net.Http;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">InitializeTcpHeader-Create new EvteTo.Bindings.Nsx.Policy.Model.TcpHeader object.</para>
    /// <para type="description">InitializeTcpHeader-Returns a new EvteTo.Bindings.Nsx.Policy.Model.TcpHeader object.</para>
    /// </summary>
    [Cmdlet("Initialize", "TcpHeader")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TcpHeader))]
    public class InitializeTcpHeader : Cmdlet
    {
        /// <summary>
        /// All three values are ulong, so PowerShell's conversion rejects a negative argument
        /// before the setter runs. This class applies no upper bound.
        /// </summary>
        [Parameter(Mandatory=false)]
        public ulong TcpFlags
        {
            get { return _TcpFlags; }
            set { _TcpFlags = value; _TcpFlagsSpecified = true;}
        }
        private ulong _TcpFlags;
        private bool _TcpFlagsSpecified;
        [Parameter(Mandatory=false)]
        public ulong SrcPort
        {
            get { return _SrcPort; }
            set { _SrcPort = value; _SrcPortSpecified = true;}
        }
        private ulong _SrcPort;
        private bool _SrcPortSpecified;
        [Parameter(Mandatory=false)]
        public ulong DstPort
        {
            get { return _DstPort; }
            set { _DstPort = value; _DstPortSpecified = true;}
        }
        private ulong _DstPort;
        /// <summary>
        /// Without this flag an explicit -DstPort 0 could not be told apart from an unbound
        /// parameter, since both leave 0 here.
        /// </summary>
        private bool _DstPortSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TcpHeader");
            var tmp = new EvteTo.Bindings.Nsx.Policy.Model.TcpHeader();
            if (_TcpFlagsSpecified)
            {
                tmp.TcpFlags = this.TcpFlags;
            }
            // The copies are independent of one another here; DstPort is simply copied before
            // SrcPort.
            if (_DstPortSpecified)
            {
                tmp.DstPort = this.DstPort;
            }
            if (_SrcPortSpecified)
            {
                tmp.SrcPort = this.SrcPort;
            }
            var errors = tmp.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    // Each error gets its own InvalidArgument record, with the error object as
                    // target.
                    WriteError(new System.Management.Automation.ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                // The exception carries no message. The details appear only in the records written
                // above.
                throw new ArgumentException();
            }
            WriteObject(tmp);
        }
    }
}
