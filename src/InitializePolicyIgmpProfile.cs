/*
 * Defines the cmdlet Initialize-PolicyIgmpProfile, which assembles a PolicyIgmpProfile from
 * optional parameters and writes it to the pipeline. It follows the same flag-guarded scheme as
 * the other initializers: each setter stores its value and raises a flag, and ProcessRecord copies
 * a property only when its flag is set. The model then validates the assembled object. Validation
 * messages are written as non-terminating errors and then end the call with an ArgumentException,
 * while a valid profile is emitted.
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
    [Cmdlet(VerbsData.Initialize, "PolicyIgmpProfile")]
    [OutputType(typeof(Model.PolicyIgmpProfile))]
    public class InitializePolicyIgmpProfile : PSCmdlet
    {
		/// <summary>
		/// Value and flag pair; the flag is raised only by the setter, so it reflects binding, not
		/// the value.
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
                _DescriptionSpecified = true;
            }
        }

		/// <summary>
		/// The integer timing parameters all rely on their flag. Passing -QueryInterval 0 sets the
		/// flag and copies 0, whereas omitting it leaves the flag false and the model keeps its own
		/// QueryInterval, even though the getter would also read 0.
		/// </summary>
		private int _QueryInterval;
        private bool _QueryIntervalSpecified;

        [Parameter(Mandatory = false)]
        public int QueryInterval
        {
            get
            {
                return _QueryInterval;
            }
            set
            {
                _QueryInterval = value;
                _QueryIntervalSpecified = true;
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

		/// <summary>
		/// Copied into the model only when bound, just like QueryInterval.
		/// </summary>
		private int _LastMemberQueryInterval;
        private bool _LastMemberQueryIntervalSpecified;

        [Parameter(Mandatory = false)]
        public int LastMemberQueryInterval
        {
            get
            {
                return _LastMemberQueryInterval;
            }
            set
            {
                _LastMemberQueryInterval = value;
                _LastMemberQueryIntervalSpecified = true;
            }
        }

		/// <summary>
		/// The list reference is handed over as bound; this cmdlet does not inspect or copy its
		/// elements.
		/// </summary>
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

		private int _QueryMaxResponseTime;
        private bool _QueryMaxResponseTimeSpecified;

        [Parameter(Mandatory = false)]
        public int QueryMaxResponseTime
        {
            get
            {
                return _QueryMaxResponseTime;
            }
            set
            {
                _QueryMaxResponseTime = value;
                _QueryMaxResponseTimeSpecified = true;
            }
        }

		/// <summary>
		/// Another int with no range check in this cmdlet. Whether a value such as 0 or a negative
		/// number is acceptable is left to the model's Validate.
		/// </summary>
		private int _RobustnessVariable;
        private bool _RobustnessVariableSpecified;

        [Parameter(Mandatory = false)]
        public int RobustnessVariable
        {
            get
            {
                return _RobustnessVariable;
            }
            set
            {
                _RobustnessVariable = value;
                _RobustnessVariableSpecified = true;
            }
        }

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
        /// Creates a new profile on every call and fills it only from bound parameters. Copying
        /// must finish before Validate so the check sees the final state.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyIgmpProfile");

            var created = new Model.PolicyIgmpProfile();
            // The order of these guarded assignments differs from the parameter declaration order,
            // but each block reads only its own pair of fields.
            if (_DescriptionSpecified)
            {
                created.Description = Description;
            }
            if (_QueryIntervalSpecified)
            {
                created.QueryInterval = QueryInterval;
            }
            if (_SelfSpecified)
            {
                created.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                created.DisplayName = DisplayName;
            }
            if (_LastMemberQueryIntervalSpecified)
            {
                created.LastMemberQueryInterval = LastMemberQueryInterval;
            }
            if (_ChildrenSpecified)
            {
                created.Children = Children;
            }
            if (_TagsSpecified)
            {
                created.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                created.ResourceType = ResourceType;
            }
            if (_QueryMaxResponseTimeSpecified)
            {
                // Copied only when bound, so the model's default response time survives when the
                // parameter is omitted.
                created.QueryMaxResponseTime = QueryMaxResponseTime;
            }
            if (_RobustnessVariableSpecified)
            {
                created.RobustnessVariable = RobustnessVariable;
            }
            if (_RevisionSpecified)
            {
                created.Revision = Revision;
            }
            if (_IdSpecified)
            {
                created.Id = Id;
            }

            // This is the only check on the combined values. Nothing earlier in the method
            // enforces ranges or relations between the intervals.
            var validationResult = created.Validate();
            // Null and empty both mean success, and Any() runs only after null has been excluded.
            if (validationResult != null && validationResult.Any()) 
            {
                foreach (var item in validationResult) 
                {
                    // Each message is wrapped in an ArgumentException inside an InvalidArgument
                    // error record, targeted at the validation item itself.
                    WriteError(new ErrorRecord(
                                     new System.ArgumentException(item.ErrorMessage),
                                    string.Empty,
                                    ErrorCategory.InvalidArgument,
                                    item));
                }

                // Ends processing after all messages are reported, so no invalid profile is
                // written.
                throw new System.ArgumentException();
            }

            // Emits the populated profile only when validation passed.
            WriteObject(created);
        }
    }
}
