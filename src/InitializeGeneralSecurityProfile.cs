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
    /// <para type="synopsis">Initializes a new instance of the GeneralSecurityProfile class.</para>
    /// <para type="description">Initializes a new instance of the GeneralSecurityProfile class.</para>
    /// </summary>
    [Cmdlet("Initialize", "GeneralSecurityProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GeneralSecurityProfile))]
    public class InitializeGeneralSecurityProfile : PSCmdlet
    {
        /// <summary>
        /// Description of this resource <para>Non-default value specified for Description. Available Function Parameter sets : Description from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            // The setter also raises the matching flag, so a value that is explicitly bound can be
            // told apart from an unbound one, even when it equals the type default such as null.
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        /// <summary>
        /// Holds the bound value. It stays null when the parameter is omitted.
        /// </summary>
        private string _Description;
        /// <summary>
        /// Becomes true only through the setter, that is, only when PowerShell binds Description.
        /// </summary>
        private bool _DescriptionSpecified;

        /// <summary>
        /// Self link for this resource <para>Non-default value specified for Self. Available Function Parameter sets : Self from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            // As with every parameter here, assigning the value records that it was bound. An
            // explicit $null therefore still counts as specified.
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
            // Binding an empty string still marks DisplayName as specified, because the flag
            // depends on assignment, not on the content.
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
            // The list reference is stored as it is given. Binding an empty list still sets the
            // flag.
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
            // Same pattern for Tags: an empty or null list binds and raises the flag.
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
            // Revision is an int, so an omitted value and an explicit 0 look the same here. Only
            // the flag tells them apart.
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
        /// Runs once per pipeline input. Each call builds a fresh object, validates it, and either
        /// emits it or fails.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GeneralSecurityProfile");

            var output = new EvteTo.Bindings.Nsx.Policy.Model.GeneralSecurityProfile();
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
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }
            // Validate's result decides whether anything is written to the pipeline.
            var validationResults = output.Validate();
            // A null result and an empty result both count as valid.
            if (validationResults != null && validationResults.Any())
            {
                // Every validation error is reported before failing, so the caller sees all
                // problems at once, not only the first.
                foreach (IValidationResult result in validationResults)
                {
                    // Each record is tagged InvalidArgument and carries the validation result as
                    // its target object, so callers can inspect which check failed.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // The throw comes after the loop so that no error is lost. It ends the command
                // without writing output.
                throw new ArgumentException();
            }
            else
            {
                // Reached only when validation produced no errors.
                WriteObject(output);
            }
        }
    }
}
