/*
 * Builds one SecurityPolicyContainerCluster model from parameters and emits it, using the same
 * flag scheme as the other initializer cmdlets here. Each setter stores its value and raises a
 * Specified flag, and ProcessRecord copies only flagged values onto a new object.
 * ContainerClusterPath is the only mandatory parameter, so binding must supply it before any
 * copying starts. Validate then decides between writing error records and throwing, or writing the
 * object.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that builds a new SecurityPolicyContainerCluster, validates it and writes it out. The
    /// bound parameter values are copied onto the object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SecurityPolicyContainerCluster", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.SecurityPolicyContainerCluster))]
    public class InitializeSecurityPolicyContainerCluster : PSCmdlet
    {
        /// <summary>
        /// Holds Description; a null here is ambiguous, and the flag below settles whether the
        /// parameter was bound.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _ContainerClusterPath;
        /// <summary>
        /// When the cmdlet runs through PowerShell this flag is true by the time ProcessRecord
        /// starts, because the mandatory binding has already called the setter.
        /// </summary>
        private bool _ContainerClusterPathSpecified;
        /// <summary>
        /// Mandatory, so PowerShell prompts for ContainerClusterPath or fails binding before
        /// ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ContainerClusterPath
        {
            get { return _ContainerClusterPath; }
            set
            {
                _ContainerClusterPath = value;
                _ContainerClusterPathSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set
            {
                _Self = value;
                // Raised whenever Self is bound, including to $null, which then overwrites the
                // model's Self.
                _SelfSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SecurityPolicyContainerCluster.ContainerClusterTypeEnum _ContainerClusterType;
        private bool _ContainerClusterTypeSpecified;
        /// <summary>
        /// The binder accepts only names defined in ContainerClusterTypeEnum; an unknown name fails
        /// binding and ProcessRecord never runs.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SecurityPolicyContainerCluster.ContainerClusterTypeEnum ContainerClusterType
        {
            get { return _ContainerClusterType; }
            set
            {
                _ContainerClusterType = value;
                _ContainerClusterTypeSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Any int is accepted, negatives included; nothing in this class bounds Revision before
        /// Validate.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// <see cref="PSCmdlet.ProcessRecord()"/>
        /// </summary>
        protected override void ProcessRecord()
        {
            // Emitted only with debug output enabled; it names the model type being built.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SecurityPolicyContainerCluster");

            // The default constructor is used here, and the bound values are copied onto the
            // object before Validate checks it.
            var output = new EvteTo.Bindings.Nsx.Policy.Model.SecurityPolicyContainerCluster();
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            // Because the parameter is mandatory, this block runs on every PowerShell invocation,
            // so the model receives ContainerClusterPath before validation.
            if (_ContainerClusterPathSpecified)
            {
                output.ContainerClusterPath = ContainerClusterPath;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                output.Children = Children;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            // Example: when -ContainerClusterType is omitted the model keeps its constructed
            // ContainerClusterType, even though the backing field holds the enum's default value.
            if (_ContainerClusterTypeSpecified)
            {
                output.ContainerClusterType = ContainerClusterType;
            }
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }

            // Both null and an empty result count as success.
            var results = output.Validate();
            // Any is evaluated first, then the loop enumerates the results again to report each
            // one.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Each result becomes its own InvalidArgument error record carrying the result
                    // as target object and its ErrorMessage as text.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }

                // Thrown after all errors are reported, so WriteObject is skipped and no object is
                // emitted when any check fails.
                throw new ArgumentException();
            }

            // Reached only when Validate reported nothing; one object is written per call.
            WriteObject(output);
        }
    }
}
