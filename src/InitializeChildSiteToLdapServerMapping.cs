/*
 * Defines the Initialize-ChildSiteToLdapServerMapping cmdlet, which assembles a
 * ChildSiteToLdapServerMapping from its parameters and outputs it. Property setters record both a
 * value and the fact that it was given, and ProcessRecord later relies on those flags to decide
 * which model properties to set. After the copy, the model's own Validate method decides whether
 * the object is written out or the call ends in errors.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;

    /// <summary>
    /// Create a model instance of ChildSiteToLdapServerMapping
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildSiteToLdapServerMapping", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildSiteToLdapServerMapping))]
    public class InitializeChildSiteToLdapServerMapping : PSCmdlet
    {
        /// <summary>
        /// Each private value has a companion bool that becomes true only once the matching
        /// parameter has been bound; nothing here resets these flags.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SiteToLdapServerMapping _SiteToLdapServerMapping;
        private bool _SiteToLdapServerMappingSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value;  _DescriptionSpecified = true; }
        }

        /// <summary>
        /// The one mandatory parameter: PowerShell will not reach ProcessRecord without it, and
        /// prompts or fails at binding instead.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.SiteToLdapServerMapping SiteToLdapServerMapping
        {
            get { return _SiteToLdapServerMapping; }
            set { _SiteToLdapServerMapping = value;  _SiteToLdapServerMappingSpecified = true; }
        }

        /// <summary>
        /// As a bool parameter it takes an explicit argument; -MarkForOverride $false sets the flag
        /// just as $true does.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return _MarkForOverride; }
            set { _MarkForOverride = value;  _MarkForOverrideSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter
        {
            get { return _RequestParameter; }
            set { _RequestParameter = value;  _RequestParameterSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value;  _ResourceTypeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value;  _SelfSpecified = true; }
        }

        /// <summary>
        /// An int cannot be null, so the flag is the only way to tell an omitted Revision from an
        /// explicit 0.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value;  _RevisionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value;  _DisplayNameSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value;  _IdSpecified = true; }
        }

        /// <summary>
        /// Whatever list the caller passes, including an empty one, is assigned to the model.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value;  _TagsSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete; }
            set { _MarkedForDelete = value;  _MarkedForDeleteSpecified = true; }
        }

        /// <summary>
        /// Fills a fresh model from the flagged parameters, validates it and outputs it. No
        /// parameter here accepts pipeline input, so an ordinary call runs this once.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSiteToLdapServerMapping");
            EvteTo.Bindings.Nsx.Policy.Model.ChildSiteToLdapServerMapping vAPIModel = new EvteTo.Bindings.Nsx.Policy.Model.ChildSiteToLdapServerMapping();
            // Unflagged parameters are skipped, so the model keeps its own defaults instead of
            // receiving null, false or 0.
            if (_DescriptionSpecified)
            {
                vAPIModel.Description = Description;
            }
            // Binding the mandatory parameter raises this flag, so this branch runs in a normal
            // invocation.
            if (_SiteToLdapServerMappingSpecified)
            {
                vAPIModel.SiteToLdapServerMapping = SiteToLdapServerMapping;
            }
            if (_MarkForOverrideSpecified)
            {
                vAPIModel.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                vAPIModel.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                vAPIModel.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                vAPIModel.Self = Self;
            }
            if (_RevisionSpecified)
            {
                vAPIModel.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                vAPIModel.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                vAPIModel.Id = Id;
            }
            if (_TagsSpecified)
            {
                vAPIModel.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                vAPIModel.MarkedForDelete = MarkedForDelete;
            }

            // Validation sees the fully populated model; either null or an empty sequence counts
            // as success.
            var results = vAPIModel.Validate();
            if (results != null && results.Any())
            {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in results)
                {
                    // Each problem is written as its own InvalidArgument error, with the result as
                    // target, before anything stops the command.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }

                // Throwing after the loop, not inside it, lets all messages be written first. The
                // exception itself carries no message and ends the command.
                throw new ArgumentException();
            }

            // Only a model with no validation results is emitted.
            WriteObject(vAPIModel);
        }

     }
}
