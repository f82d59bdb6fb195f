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
    /// <para type="synopsis">Initializes a new instance of the GeoIpSetting class.</para>
    /// <para type="description">Initializes a new instance of the GeoIpSetting class.</para>
    /// </summary>
    [Cmdlet("Initialize", "GeoIpSetting", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GeoIpSetting))]
    public class InitializeGeoIpSetting : PSCmdlet
    {
        /// <summary>
        /// Description of this resource <para>Non-default value specified for Description. Available Function Parameter sets : Description from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            // Setting the value also marks it as bound, even for null.
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// Self link for this resource <para>Non-default value specified for Self. Available Function Parameter sets : Self from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            // An explicit $null binding still raises the flag.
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
            // An empty string still counts as specified.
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
            // The list is kept by reference. Empty lists still set the flag.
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
            // Same bind-and-flag rule as the other list parameters.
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
            // An explicit 0 and an omitted Revision differ only by the flag.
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
        /// Flag to enable IP database auto download. Default value is false. <para>Non-default value specified for AutoDownload. Available Function Parameter sets : AutoDownload from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public bool AutoDownload
        {
            // AutoDownload is mandatory, so its flag is always true in ProcessRecord. An explicit
            // false still binds.
            get { return _AutoDownload; }
            set { _AutoDownload = value; _AutoDownloadSpecified = true; }
        }

        private bool _AutoDownload;
        /// <summary>
        /// True whenever ProcessRecord runs, because the parameter is mandatory.
        /// </summary>
        private bool _AutoDownloadSpecified;

        /// <summary>
        /// Creates one object per input, validates it, and emits it only if no error is found.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GeoIpSetting");

            var output = new EvteTo.Bindings.Nsx.Policy.Model.GeoIpSetting();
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
            if (_AutoDownloadSpecified)
            {
                output.AutoDownload = AutoDownload;
            }
            // A null or empty result counts as valid.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any())
            {
                // Writes every error before failing, so the caller sees the full list.
                foreach (IValidationResult result in validationResults)
                {
                    // The validation result is attached as the target object for inspection.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // Ends this record with an exception after the errors are reported.
                throw new ArgumentException();
            }
            else
            {
                // Only reached on a clean validation.
                WriteObject(output);
            }
        }
    }
}
