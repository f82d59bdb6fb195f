/*
 * Builds a TcpMaximumSegmentSizeClamping model from an optional segment size and direction,
 * validates it and emits it. Setters raise a flag per parameter, and ProcessRecord copies only the
 * flagged values onto a new model. If Validate reports errors, each is written as an error record
 * and an ArgumentException ends the call. Otherwise the model goes to the pipeline.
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
    /// <para type="synopsis">InitializeTcpMaximumSegmentSizeClamping-Create new EvteTo.Bindings.Nsx.Policy.Model.TcpMaximumSegmentSizeClamping object.</para>
    /// <para type="description">InitializeTcpMaximumSegmentSizeClamping-Returns a new EvteTo.Bindings.Nsx.Policy.Model.TcpMaximumSegmentSizeClamping object.</para>
    /// </summary>
    [Cmdlet("Initialize", "TcpMaximumSegmentSizeClamping")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TcpMaximumSegmentSizeClamping))]
    public class InitializeTcpMaximumSegmentSizeClamping : Cmdlet
    {
        /// <summary>
        /// The size is a signed long, and nothing here checks its range. A negative or zero value
        /// is passed on for Validate to judge.
        /// </summary>
        [Parameter(Mandatory=false)]
        public long MaxSegmentSize
        {
            get { return _MaxSegmentSize; }
            set { _MaxSegmentSize = value; _MaxSegmentSizeSpecified = true;}
        }
        private long _MaxSegmentSize;
        private bool _MaxSegmentSizeSpecified;
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.TcpMaximumSegmentSizeClamping.DirectionEnum Direction
        {
            get { return _Direction; }
            set { _Direction = value; _DirectionSpecified = true;}
        }
        /// <summary>
        /// When Direction is unbound this field keeps the enum default, and the flag stops that
        /// default from being copied.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.TcpMaximumSegmentSizeClamping.DirectionEnum _Direction;
        private bool _DirectionSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TcpMaximumSegmentSizeClamping");
            var tmp = new EvteTo.Bindings.Nsx.Policy.Model.TcpMaximumSegmentSizeClamping();
            // Each value is copied only if its parameter was bound, so the model's own default
            // stays otherwise.
            if (_MaxSegmentSizeSpecified)
            {
                tmp.MaxSegmentSize = this.MaxSegmentSize;
            }
            if (_DirectionSpecified)
            {
                tmp.Direction = this.Direction;
            }
            // Validation sees the model after both copies; a null result is treated as no errors.
            var errors = tmp.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    WriteError(new System.Management.Automation.ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                // Every message is written before this bare exception terminates the cmdlet.
                throw new ArgumentException();
            }
            WriteObject(tmp);
        }
    }
}
