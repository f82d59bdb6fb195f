/*
 * Defines the PowerShell cmdlet Initialize-PolicyHostTransportNodeProfile, which builds a
 * PolicyHostTransportNodeProfile model object from optional parameters and writes it to the
 * pipeline. Each parameter is stored in a value field paired with a flag that its setter raises.
 * ProcessRecord uses those flags to copy only the parameters the caller actually bound, so every
 * other property keeps whatever the model's constructor gave it. The finished object then
 * validates itself. Any validation messages become non-terminating errors followed by a thrown
 * ArgumentException, and only an object that passes is emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using OpenApi = EvteTo.Binding.OpenApi;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability",
    "CA1506:Avoid excessive class coupling",
    Justification="This class needs references to all the other classes in the system.")]
    [Cmdlet(VerbsData.Initialize, "PolicyHostTransportNodeProfile")]
    [OutputType(typeof(Model.PolicyHostTransportNodeProfile))]
    public class InitializePolicyHostTransportNodeProfile : PSCmdlet
    {
		/// <summary>
		/// Each parameter uses this pair: the value plus a flag that only the setter raises. The
		/// flag, not the value, decides whether ProcessRecord copies the property, so an explicit
		/// null or empty string still counts as supplied.
		/// </summary>
		private String _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                // PowerShell calls the setter only for parameters that are bound, so this flag
                // stays false when the parameter is omitted.
                _DescriptionSpecified = true;
            }
        }

		private Model.HostSwitchSpec _HostSwitchSpec;
        private bool _HostSwitchSpecSpecified;

        [Parameter(Mandatory = false)]
        public Model.HostSwitchSpec HostSwitchSpec
        {
            get
            {
                return _HostSwitchSpec;
            }
            set
            {
                _HostSwitchSpec = value;
                _HostSwitchSpecSpecified = true;
            }
        }

		private Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public Model.SelfResourceLink Self
        {
            get
            {
                return _Self;
            }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }

		private String _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

		private List<Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public List<Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

		/// <summary>
		/// A bool alone cannot tell "omitted" from "-IgnoreOverriddenHosts:$false", because both
		/// read false. The flag tells them apart: with -IgnoreOverriddenHosts:$false the flag is
		/// true and false is copied, while omitting it leaves the model's own value.
		/// </summary>
		private bool _IgnoreOverriddenHosts;
        private bool _IgnoreOverriddenHostsSpecified;

        [Parameter(Mandatory = false)]
        public bool IgnoreOverriddenHosts
        {
            get
            {
                return _IgnoreOverriddenHosts;
            }
            set
            {
                _IgnoreOverriddenHosts = value;
                _IgnoreOverriddenHostsSpecified = true;
            }
        }

		private List<Model.Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<Model.Tag> Tags
        {
            get
            {
                return _Tags;
            }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

		private String _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public String ResourceType
        {
            get
            {
                return _ResourceType;
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

		/// <summary>
		/// Same reasoning as for the bool: Revision 0 passed explicitly is copied, but an omitted
		/// Revision, which also reads 0, is not.
		/// </summary>
		private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

		private String _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public String Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Builds a fresh model on each call, copies the flagged parameters, validates, and then
        /// either reports errors and throws or writes the object to the pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyHostTransportNodeProfile");

            var created = new Model.PolicyHostTransportNodeProfile();
            // Each property is guarded by its own flag. The order of these blocks has no visible
            // dependency between them.
            if (_DescriptionSpecified)
            {
                created.Description = Description;
            }
            if (_HostSwitchSpecSpecified)
            {
                created.HostSwitchSpec = HostSwitchSpec;
            }
            if (_SelfSpecified)
            {
                created.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                created.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                // The bound list is handed to the model as is; nothing here copies or filters its
                // elements.
                created.Children = Children;
            }
            if (_IgnoreOverriddenHostsSpecified)
            {
                created.IgnoreOverriddenHosts = IgnoreOverriddenHosts;
            }
            if (_TagsSpecified)
            {
                created.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                created.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                created.Revision = Revision;
            }
            if (_IdSpecified)
            {
                created.Id = Id;
            }

            // Validation runs only after every supplied parameter has been copied, so it checks
            // the combined state, including properties left at their constructor values.
            var validationResult = created.Validate();
            // A null result and an empty result both mean the object passed. Any() is evaluated
            // only after the null check has ruled out null.
            if (validationResult != null && validationResult.Any()) 
            {
                foreach (var item in validationResult) 
                {
                    // Each message becomes its own error record with an empty error id,
                    // InvalidArgument as the category, and the failing validation item as the
                    // target object, so callers can inspect every problem rather than just the
                    // first.
                    WriteError(new ErrorRecord(
                                     new System.ArgumentException(item.ErrorMessage),
                                    string.Empty,
                                    ErrorCategory.InvalidArgument,
                                    item));
                }

                // Throwing after the errors are written stops this call before WriteObject, so an
                // invalid object is never emitted. The exception itself carries no message; the
                // details are in the error records.
                throw new System.ArgumentException();
            }

            // Reached only when validation found nothing.
            WriteObject(created);
        }
    }
}
