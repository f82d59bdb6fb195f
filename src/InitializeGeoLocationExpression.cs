using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Microsoft.PowerShell.Commands;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the GeoLocationExpression class.</para>
    /// <para type="description">Initializes a new instance of the GeoLocationExpression class.</para>
    /// </summary>
    [Cmdlet("Initialize", "GeoLocationExpression", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GeoLocationExpression))]
    public class InitializeGeoLocationExpression : PSCmdlet
    {
        /// <summary>
        /// Description of this resource <para>Non-default value specified for Description. Available Function Parameter sets : Description from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            // The setter records binding, so an explicit null is distinguishable from an omitted
            // value.
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// Indicates which subset of defined members of this expression are not considered <para>Non-default value specified for Exclude. Available Function Parameter sets : Exclude from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public ExcludedMembersList Exclude
        {
            // An explicit $null for Exclude still marks it as specified.
            get { return _Exclude; }
            set { _Exclude = value; _ExcludeSpecified = true; }
        }

        private ExcludedMembersList _Exclude;
        private bool _ExcludeSpecified;

        /// <summary>
        /// Self link for this resource <para>Non-default value specified for Self. Available Function Parameter sets : Self from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            // Same bind-and-flag pattern as Description.
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// Path of member groups of type GeoLocationSegment that define the country members of this expression <para>Non-default value specified for MemberGroupPaths. Available Function Parameter sets : MemberGroupPaths from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<string> MemberGroupPaths
        {
            // MemberGroupPaths is mandatory, so its flag is always true in ProcessRecord. The list
            // itself may be empty.
            get { return _MemberGroupPaths; }
            set { _MemberGroupPaths = value; _MemberGroupPathsSpecified = true; }
        }

        private System.Collections.Generic.List<string> _MemberGroupPaths;
        /// <summary>
        /// Always true by the time ProcessRecord runs.
        /// </summary>
        private bool _MemberGroupPathsSpecified;

        /// <summary>
        /// Defaults to ID if not set <para>Non-default value specified for DisplayName. Available Function Parameter sets : DisplayName from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            // An empty DisplayName still counts as bound.
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// Child typed resources that should be propagated along with the hierarchy. As an example most Rule represented in Unified APIs are propagated as children of the Security Policy and Services as children of the Service Type. <para>Non-default value specified for Children. Available Function Parameter sets : Children from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<ChildPolicyConfigResource> Children
        {
            // The list is stored by reference. An empty list still raises the flag.
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// Country members of this GeoLocationExpression <para>Non-default value specified for CountryCode. Available Function Parameter sets : CountryCode from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string CountryCode
        {
            // CountryCode is optional and is stored exactly as given, with no format check in this
            // cmdlet.
            get { return _CountryCode; }
            set { _CountryCode = value; _CountryCodeSpecified = true; }
        }

        private string _CountryCode;
        private bool _CountryCodeSpecified;

        /// <summary>
        /// Opaque identifiers meaningful to the API user <para>Non-default value specified for Tags. Available Function Parameter sets : Tags from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags
        {
            // Tags follow the same rule as Children.
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// Non-default value specified for ResourceType. Available Function Parameter sets : ResourceType from [GeneralRules]
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Non-default value specified for Revision. Available Function Parameter sets : Revision from [GeneralRules], [SpecificRules]
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            // An explicit 0 is told apart from an omitted Revision only by the flag.
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// Non-default value specified for Id. Available Function Parameter sets : Id from [SpecificRules]
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Builds one object per pipeline input, validates it, and either emits it or fails.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GeoLocationExpression");

            var output = new EvteTo.Bindings.Nsx.Policy.Model.GeoLocationExpression();
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            if (_ExcludeSpecified)
            {
                output.Exclude = Exclude;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_MemberGroupPathsSpecified)
            {
                output.MemberGroupPaths = MemberGroupPaths;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                output.Children = Children;
            }
            if (_CountryCodeSpecified)
            {
                output.CountryCode = CountryCode;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }
            // The outcome of Validate decides between output and failure.
            var validationResults = output.Validate();
            // A null result and an empty result are both treated as passing.
            if (validationResults != null && validationResults.Any())
            {
                // All errors are reported before the throw, so none is masked.
                foreach (IValidationResult result in validationResults)
                {
                    // Each error is tagged InvalidArgument and carries its validation result.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // Fails the record after reporting. No object is written.
                throw new ArgumentException();
            }
            else
            {
                // Only reached when there are no validation errors.
                WriteObject(output);
            }
        }
    }
}
