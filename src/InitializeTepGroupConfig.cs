/*
 * Builds a TepGroupConfig model from one optional boolean, validates it and emits it. The setter
 * flags the parameter, ProcessRecord copies it only when flagged, and validation errors become
 * error records followed by an ArgumentException.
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
    /// <para type="synopsis">InitializeTepGroupConfig-Create new EvteTo.Bindings.Nsx.Policy.Model.TepGroupConfig object.</para>
    /// <para type="description">InitializeTepGroupConfig-Returns a new EvteTo.Bindings.Nsx.Policy.Model.TepGroupConfig object.</para>
    /// </summary>
    [Cmdlet("Initialize", "TepGroupConfig")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TepGroupConfig))]
    public class InitializeTepGroupConfig : Cmdlet
    {
        /// <summary>
        /// This is a bool parameter rather than a switch, so it needs an explicit argument such as
        /// $true. An explicit $false is still copied, because the flag is set.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool EnableTepGroupingOnEdge
        {
            get { return _EnableTepGroupingOnEdge; }
            set { _EnableTepGroupingOnEdge = value; _EnableTepGroupingOnEdgeSpecified = true;}
        }
        private bool _EnableTepGroupingOnEdge;
        private bool _EnableTepGroupingOnEdgeSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TepGroupConfig");
            var tmp = new EvteTo.Bindings.Nsx.Policy.Model.TepGroupConfig();
            // When the parameter is unbound, the model keeps whatever value its constructor gives.
            if (_EnableTepGroupingOnEdgeSpecified)
            {
                tmp.EnableTepGroupingOnEdge = this.EnableTepGroupingOnEdge;
            }
            var errors = tmp.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    // One InvalidArgument record is written per error, carrying the error object
                    // as target.
                    WriteError(new System.Management.Automation.ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                // Thrown only after every error record has been written; it carries no message.
                throw new ArgumentException();
            }
            WriteObject(tmp);
        }
    }
}
