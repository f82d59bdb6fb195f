/*
 * Builds a single L2VPNService model object from the parameters passed to Initialize-L2VPNService
 * and writes it to the pipeline. Each parameter setter stores its value and raises a matching
 * Specified flag. ProcessRecord copies onto a new object only the values whose flags are set, so
 * an omitted parameter leaves the object's starting value alone. The object is then run through
 * its own Validate method. Any reported problems become error records followed by an exception;
 * otherwise the object is emitted.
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
    /// <summary> Create output object for type : EvteTo.Bindings.Nsx.Policy.Model.L2VPNService </summary>
    [Cmdlet(VerbsData.Initialize, "L2VPNService", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.L2VPNService) })]
    public class InitializeL2VPNService : PSCmdlet
    {
        // Each backing field has a Specified flag that only the public setter turns on. The flag,
        // not the value, decides whether ProcessRecord copies the field, so an explicitly passed
        // null still counts as given.
        private string _Description;
        private bool _DescriptionSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        // For value types the flag separates "not passed" from "passed as the default". With
        // -EnableHub:$false the flag becomes true and false is written to the object. Leaving the
        // parameter out skips the assignment, even though _EnableHub is false in both cases.
        private bool _EnableHub;
        private bool _EnableHubSpecified;

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.L2VPNService.ModeEnum _Mode;
        private bool _ModeSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        // The same applies to the integer: -Revision 0 is copied as 0, while an omitted Revision
        // is never assigned.
        private int _Revision;
        private bool _RevisionSpecified;

        private string _Id;
        private bool _IdSpecified;

        private List<string> _EncapIpPool;
        private bool _EncapIpPoolSpecified;

        // Every parameter here is optional, so a call with none of them yields an object holding
        // only the values it was created with.
        [Parameter(Mandatory = false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }

        [Parameter(Mandatory = false)]
        public bool EnableHub { get => _EnableHub; set { _EnableHub = value; _EnableHubSpecified = true; } }

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children { get => _Children; set { _Children = value; _ChildrenSpecified = true; } }

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.L2VPNService.ModeEnum Mode { get => _Mode; set { _Mode = value; _ModeSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        [Parameter(Mandatory = false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }

        [Parameter(Mandatory = false)]
        public List<string> EncapIpPool { get => _EncapIpPool; set { _EncapIpPool = value; _EncapIpPoolSpecified = true; } }

        // Called on its own, the cmdlet runs this once and emits at most one object.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2VPNService");
            // Starts from a new model object; the flagged assignments below only add to it.
            EvteTo.Bindings.Nsx.Policy.Model.L2VPNService object_ = new EvteTo.Bindings.Nsx.Policy.Model.L2VPNService();
            if (_DescriptionSpecified)
            {
                object_.Description = this.Description;
            }
            if (_SelfSpecified)
            {
                object_.Self = this.Self;
            }
            if (_DisplayNameSpecified)
            {
                object_.DisplayName = this.DisplayName;
            }
            if (_EnableHubSpecified)
            {
                object_.EnableHub = this.EnableHub;
            }
            if (_ChildrenSpecified)
            {
                object_.Children = this.Children;
            }
            if (_TagsSpecified)
            {
                object_.Tags = this.Tags;
            }
            if (_ModeSpecified)
            {
                object_.Mode = this.Mode;
            }
            if (_ResourceTypeSpecified)
            {
                object_.ResourceType = this.ResourceType;
            }
            if (_RevisionSpecified)
            {
                object_.Revision = this.Revision;
            }
            if (_IdSpecified)
            {
                object_.Id = this.Id;
            }
            if (_EncapIpPoolSpecified)
            {
                object_.EncapIpPool = this.EncapIpPool;
            }
            // Validation runs after all copying, so it sees the object exactly as it would be
            // emitted. A null result counts the same as an empty one: no problems.
            IEnumerable<IValidationResult> resultUnknown_ = object_.Validate();
            if (resultUnknown_ != null && resultUnknown_.Any())
            {
                foreach (var result_ in resultUnknown_)
                {
                    // Each problem becomes its own non-terminating error in the InvalidArgument
                    // category. The validation result is attached as the target object, so callers
                    // can see which check failed.
                    WriteError(new ErrorRecord(new ArgumentException(result_.ErrorMessage), "", ErrorCategory.InvalidArgument, result_));
                }
                // Thrown only after every message has been written, this ends the cmdlet so the
                // invalid object is never output. The exception has no message of its own; the
                // details are in the error records before it.
                throw new ArgumentException();
            }
            WriteObject(object_);
        }
    }
}
