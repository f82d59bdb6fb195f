/*
 * Creates a TeamingPolicy model from a required policy and active uplink list, plus an optional
 * standby list and rolling flag. Every setter marks its parameter as bound. ProcessRecord copies
 * the marked values onto a new model and validates it. Each error becomes an error record,
 * followed by an ArgumentException. A valid model is written out.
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

using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">InitializeTeamingPolicy-Create new EvteTo.Bindings.Nsx.Policy.Model.TeamingPolicy object.</para>
    /// <para type="description">InitializeTeamingPolicy-Returns a new EvteTo.Bindings.Nsx.Policy.Model.TeamingPolicy object.</para>
    /// </summary>
    [Cmdlet("Initialize", "TeamingPolicy")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TeamingPolicy))]
    public class InitializeTeamingPolicy : Cmdlet
    {
        /// <summary>
        /// Being mandatory, Policy must bind before ProcessRecord runs. PowerShell accepts only
        /// arguments it can convert to PolicyEnum, such as a member name.
        /// </summary>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.TeamingPolicy.PolicyEnum Policy
        {
            get { return _Policy; }
            set { _Policy = value; _PolicySpecified = true;}
        }
        private EvteTo.Bindings.Nsx.Policy.Model.TeamingPolicy.PolicyEnum _Policy;
        private bool _PolicySpecified;
        /// <summary>
        /// A mandatory collection parameter rejects both null and an empty list during binding,
        /// since no AllowEmptyCollection attribute is present. At least one Uplink therefore
        /// reaches the model.
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Uplink> ActiveList
        {
            get { return _ActiveList; }
            set { _ActiveList = value; _ActiveListSpecified = true;}
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Uplink> _ActiveList;
        private bool _ActiveListSpecified;
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Uplink> StandbyList
        {
            get { return _StandbyList; }
            set { _StandbyList = value; _StandbyListSpecified = true;}
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Uplink> _StandbyList;
        private bool _StandbyListSpecified;
        /// <summary>
        /// This is a bool, not a switch, so the caller must give a value, as in -RollingOrder
        /// $false. That value is copied because the flag is set, even though it matches the field's
        /// default.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool RollingOrder
        {
            get { return _RollingOrder; }
            set { _RollingOrder = value; _RollingOrderSpecified = true;}
        }
        private bool _RollingOrder;
        private bool _RollingOrderSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TeamingPolicy");
            var tmp = new EvteTo.Bindings.Nsx.Policy.Model.TeamingPolicy();
            // The copies do not depend on each other here; the order is fixed but arbitrary.
            if (_RollingOrderSpecified)
            {
                tmp.RollingOrder = this.RollingOrder;
            }
            if (_ActiveListSpecified)
            {
                tmp.ActiveList = this.ActiveList;
            }
            if (_PolicySpecified)
            {
                tmp.Policy = this.Policy;
            }
            if (_StandbyListSpecified)
            {
                tmp.StandbyList = this.StandbyList;
            }
            var errors = tmp.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    // Each error is written with the InvalidArgument category and the error object
                    // as target.
                    WriteError(new System.Management.Automation.ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                // The bare exception follows all messages and carries none of its own.
                throw new ArgumentException();
            }
            WriteObject(tmp);
        }
    }
}
