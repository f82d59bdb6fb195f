/*
 * Builds a RouteController from ten parameters, of which only VirtualNetworkApplianceClusterPath
 * is mandatory, then validates it and either emits it or fails. Each setter stores its value and
 * raises a paired Specified flag. ProcessRecord creates a fresh controller, copies only flagged
 * values, and passes it to Validate. Findings become individual error records followed by one
 * terminating exception, and WriteObject is reached only when there are none.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    /// Exposed as Initialize-RouteController. If -VirtualNetworkApplianceClusterPath is missing,
    /// PowerShell prompts for it or rejects the call before any code here runs.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RouteController")]
    [OutputType(typeof(RouteController))]
    public class InitializeRouteController : PSCmdlet {
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Uses the model's own HaModeEnum. The field starts at the enum's zero value, and the flag
        /// keeps that unchosen value off the controller.
        /// </summary>
        private RouteController.HaModeEnum _HaMode;
        private bool _HaModeSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// A plain string, unlike the enum-typed ResourceType of the L3 VPN session cmdlet, so
        /// binding accepts any text here.
        /// </summary>
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// 0 is both the default and a possible explicit value, and only the flag tells them apart.
        /// For example, -Revision 0 is copied, while an omitted Revision is not.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        private string _VirtualNetworkApplianceClusterPath;
        /// <summary>
        /// Raised whenever the mandatory path is bound, which PowerShell guarantees before
        /// ProcessRecord. PowerShell also refuses null or empty text for that path.
        /// </summary>
        private bool _VirtualNetworkApplianceClusterPathSpecified;

        [Parameter(Mandatory = false)]
        public string Description {
            get => _Description;
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public RouteController.HaModeEnum HaMode {
            get => _HaMode;
            set {
                _HaMode = value;
                _HaModeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get => _Self;
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName {
            get => _DisplayName;
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<ChildPolicyConfigResource> Children {
            get => _Children;
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags {
            get => _Tags;
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType {
            get => _ResourceType;
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int Revision {
            get => _Revision;
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id {
            get => _Id;
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string VirtualNetworkApplianceClusterPath {
            get => _VirtualNetworkApplianceClusterPath;
            set {
                _VirtualNetworkApplianceClusterPath = value;
                _VirtualNetworkApplianceClusterPathSpecified = true;
            }
        }

        /// <summary>
        /// No parameter takes pipeline input, so this runs once per call and produces at most one
        /// controller.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RouteController");
            RouteController result = new RouteController();
            // Each of the ten checks reads only its own flag. An explicitly bound value equal to
            // the type's default still raises the flag and is copied.
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_HaModeSpecified)
            {
                result.HaMode = HaMode;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_VirtualNetworkApplianceClusterPathSpecified)
            {
                // Always copied when run from PowerShell, since the mandatory binding has already
                // raised this flag.
                result.VirtualNetworkApplianceClusterPath = VirtualNetworkApplianceClusterPath;
            }

            #pragma warning disable CS0618
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var v in validationResults)
                {
                    WriteError(new ErrorRecord(
                        new ArgumentException(v.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        v));
                }
                // Raised only after each finding has been written as an InvalidArgument error
                // record. It ends the cmdlet, so no controller is emitted.
                throw new ArgumentException();
            }

            // Emits the validated controller as the cmdlet's single output.
            WriteObject(result);
        }
    }
}
