/*
 * Builds an L2VPNSession model object from the cmdlet's parameters and emits it once it passes its
 * own Validate method. Every setter records that its parameter was supplied. ProcessRecord assigns
 * only those recorded values, in declaration order, onto a new object. TransportTunnels is the one
 * mandatory parameter. When validation fails, each problem is written as an error and an exception
 * stops the cmdlet before anything is output.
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
    /// <summary> Create output object for type : EvteTo.Bindings.Nsx.Policy.Model.L2VPNSession </summary>
    [Cmdlet(VerbsData.Initialize, "L2VPNSession", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.L2VPNSession) })]
    public class InitializeL2VPNSession : PSCmdlet
    {
        // Value and flag pairs: the flag turns true on any assignment through the property,
        // including null, and stays false otherwise. This lets ProcessRecord tell "left out" from
        // "set to a default".
        private string _Description;
        private bool _DescriptionSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.L2TcpMaxSegmentSizeClamping _TcpMssClamping;
        private bool _TcpMssClampingSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        private List<string> _TransportTunnels;
        private bool _TransportTunnelsSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        // With -Enabled:$false, _EnabledSpecified is true and false is copied; without the
        // parameter, Enabled on the new object is never touched.
        private bool _Enabled;
        private bool _EnabledSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        // An int cannot show absence by itself, which is why the flag exists. -Revision 0 is
        // copied, but an omitted Revision is skipped even though both leave _Revision at 0.
        private int _Revision;
        private bool _RevisionSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.L2VPNTunnelEncapsulation _TunnelEncapsulation;
        private bool _TunnelEncapsulationSpecified;

        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.L2TcpMaxSegmentSizeClamping TcpMssClamping { get => _TcpMssClamping; set { _TcpMssClamping = value; _TcpMssClampingSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }

        // Being mandatory, TransportTunnels must be bound before PowerShell runs ProcessRecord, so
        // its flag is already true by then.
        [Parameter(Mandatory = true)]
        public List<string> TransportTunnels { get => _TransportTunnels; set { _TransportTunnels = value; _TransportTunnelsSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children { get => _Children; set { _Children = value; _ChildrenSpecified = true; } }

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }

        [Parameter(Mandatory = false)]
        public bool Enabled { get => _Enabled; set { _Enabled = value; _EnabledSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        [Parameter(Mandatory = false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.L2VPNTunnelEncapsulation TunnelEncapsulation { get => _TunnelEncapsulation; set { _TunnelEncapsulation = value; _TunnelEncapsulationSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }

        // The steps run in a fixed order: create, copy the flagged values, validate, then either
        // report errors and throw or write the object.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2VPNSession");
            EvteTo.Bindings.Nsx.Policy.Model.L2VPNSession object_ = new EvteTo.Bindings.Nsx.Policy.Model.L2VPNSession();
            if (_DescriptionSpecified)
            {
                object_.Description = this.Description;
            }
            if (_TcpMssClampingSpecified)
            {
                object_.TcpMssClamping = this.TcpMssClamping;
            }
            if (_SelfSpecified)
            {
                object_.Self = this.Self;
            }
            // Since the parameter is mandatory, this branch runs on every successful binding. The
            // list's entries are not checked here; any rules about them are left to Validate.
            if (_TransportTunnelsSpecified)
            {
                object_.TransportTunnels = this.TransportTunnels;
            }
            if (_DisplayNameSpecified)
            {
                object_.DisplayName = this.DisplayName;
            }
            if (_ChildrenSpecified)
            {
                object_.Children = this.Children;
            }
            if (_TagsSpecified)
            {
                object_.Tags = this.Tags;
            }
            if (_EnabledSpecified)
            {
                object_.Enabled = this.Enabled;
            }
            if (_ResourceTypeSpecified)
            {
                object_.ResourceType = this.ResourceType;
            }
            if (_RevisionSpecified)
            {
                object_.Revision = this.Revision;
            }
            if (_TunnelEncapsulationSpecified)
            {
                object_.TunnelEncapsulation = this.TunnelEncapsulation;
            }
            if (_IdSpecified)
            {
                object_.Id = this.Id;
            }
            // Validate sees the fully populated object. A null return is treated as having no
            // problems, the same as an empty sequence.
            IEnumerable<IValidationResult> resultUnknown_ = object_.Validate();
            if (resultUnknown_ != null && resultUnknown_.Any())
            {
                foreach (var result_ in resultUnknown_)
                {
                    // One error record per problem, categorised as InvalidArgument, with the
                    // validation result as the target object. These records are non-terminating,
                    // so all of them are written before the throw below.
                    WriteError(new ErrorRecord(new ArgumentException(result_.ErrorMessage), "", ErrorCategory.InvalidArgument, result_));
                }
                // This terminating exception carries no message and keeps the failed object from
                // being output; callers find the reasons in the error records written just above.
                throw new ArgumentException();
            }
            // Reached only when Validate reported nothing.
            WriteObject(object_);
        }
    }
}
