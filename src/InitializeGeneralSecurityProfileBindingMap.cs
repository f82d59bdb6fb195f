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
    /// <para type="synopsis">Initializes a new instance of the GeneralSecurityProfileBindingMap class.</para>
    /// <para type="description">Initializes a new instance of the GeneralSecurityProfileBindingMap class.</para>
    /// </summary>
    [Cmdlet("Initialize", "GeneralSecurityProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GeneralSecurityProfileBindingMap))]
    public class InitializeGeneralSecurityProfileBindingMap : PSCmdlet
    {
        /// <summary>
        /// Description of this resource <para>Non-default value specified for Description. Available Function Parameter sets : Description from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            // The setter stores the value and raises the flag, so binding is detectable even for
            // null or default values.
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        /// <summary>
        /// Stays null unless Description is bound.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// Self link for this resource <para>Non-default value specified for Self. Available Function Parameter sets : Self from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            // An explicit $null still marks Self as specified.
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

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
            // The list is kept by reference. An empty list still raises the flag.
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }

        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// Opaque identifiers meaningful to the API user <para>Non-default value specified for Tags. Available Function Parameter sets : Tags from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags
        {
            // Tags follow the same bind-and-flag rule as Children.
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
        /// Absolute path of profile <para>Non-default value specified for ProfilePath. Available Function Parameter sets : ProfilePath from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ProfilePath
        {
            // ProfilePath is mandatory, so PowerShell prompts for it or fails before ProcessRecord
            // runs. Its flag is therefore always true by then.
            get { return _ProfilePath; }
            set { _ProfilePath = value; _ProfilePathSpecified = true; }
        }

        private string _ProfilePath;
        /// <summary>
        /// Always true inside ProcessRecord, because the parameter is mandatory.
        /// </summary>
        private bool _ProfilePathSpecified;

        /// <summary>
        /// Non-default value specified for Revision. Available Function Parameter sets : Revision from [GeneralRules], [SpecificRules]
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            // Revision is an int. An explicit 0 is distinguishable from an omitted value only by
            // the flag.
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
        /// Builds one object per input record, then validates it. It emits the object only if no
        /// error is found.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GeneralSecurityProfileBindingMap");

            var output = new EvteTo.Bindings.Nsx.Policy.Model.GeneralSecurityProfileBindingMap();
            if (_DescriptionSpecified)
            {
                output.Description = Description;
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
            if (_ProfilePathSpecified)
            {
                output.ProfilePath = ProfilePath;
            }
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }
            // A null or empty result means the object passes.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any())
            {
                // All errors are written first, so none is hidden by the failure that follows.
                foreach (IValidationResult result in validationResults)
                {
                    // Each error carries its validation result as the target object, under
                    // category InvalidArgument.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // Thrown after reporting, so the command fails with no output for this record.
                throw new ArgumentException();
            }
            else
            {
                // Reached only when validation found nothing.
                WriteObject(output);
            }
        }
    }
}
