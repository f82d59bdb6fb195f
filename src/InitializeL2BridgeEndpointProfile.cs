#pragma warning disable 1584, 1711, 1572, 1581, 1580, 1587, 1589

using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <p class="description">Generate a 'Bindings.Nsx.Policy.Model.L2BridgeEndpointProfile' object that is used as payload of operation(s) defined in EvteTo.Sdk.Nsx.Policy.Initialize module.</p>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "L2BridgeEndpointProfile")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.L2BridgeEndpointProfile))]
    public class InitializeL2BridgeEndpointProfile : PSCmdlet
    {
        /// <summary>
        /// The fields follow the same field-plus-flag pattern. The enum-typed fields HaMode and
        /// FailoverMode read as the enum's default member when their parameters are unbound, so
        /// only their flags show whether a value was passed.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private global::EvteTo.Bindings.Nsx.Policy.Model.L2BridgeEndpointProfile.HaModeEnum _HaMode;
        private bool _HaModeSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private List<string> _EdgePaths;
        private bool _EdgePathsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private global::EvteTo.Bindings.Nsx.Policy.Model.L2BridgeEndpointProfile.FailoverModeEnum _FailoverMode;
        private bool _FailoverModeSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// <p class="description">Represents parameter 'Description', which is represented as 'description' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string Description 
        {
            get { return _Description; }
            set 
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'HaMode', which is represented as 'ha_mode' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.L2BridgeEndpointProfile.HaModeEnum HaMode 
        {
            get { return _HaMode; }
            set 
            {
                // PowerShell converts the argument to HaModeEnum before this setter runs. A name
                // outside the enum fails at binding, so this setter never sees it.
                _HaMode = value;
                _HaModeSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Self', which is represented as '_self' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public SelfResourceLink Self 
        {
            get { return _Self; }
            set 
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'DisplayName', which is represented as 'display_name' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string DisplayName 
        {
            get { return _DisplayName; }
            set 
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Children', which is represented as 'children' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public List<ChildPolicyConfigResource> Children 
        {
            get { return _Children; }
            set 
            {
                // Children is stored by reference and may be null. Either way the flag becomes
                // true.
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Tags', which is represented as 'tags' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public List<Tag> Tags 
        {
            get { return _Tags; }
            set 
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'EdgePaths', which is represented as 'edge_paths' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public List<string> EdgePaths 
        {
            get { return _EdgePaths; }
            set 
            {
                // EdgePaths may be bound as null or as an empty list. Both count as specified.
                _EdgePaths = value;
                _EdgePathsSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'ResourceType', which is represented as 'resource_type' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string ResourceType 
        {
            get { return _ResourceType; }
            set 
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'FailoverMode', which is represented as 'failover_mode' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.L2BridgeEndpointProfile.FailoverModeEnum FailoverMode 
        {
            get { return _FailoverMode; }
            set 
            {
                // FailoverMode is bound through the same enum conversion as HaMode.
                _FailoverMode = value;
                _FailoverModeSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Revision', which is represented as '_revision' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public int Revision 
        {
            get { return _Revision; }
            set 
            {
                // Revision is an int, so its flag is what distinguishes an explicit 0 from an
                // unbound parameter.
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Id', which is represented as 'id' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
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
        /// <p class="description">This method runs per item in the pipeline, if any.</p>
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2BridgeEndpointProfile");
            global::EvteTo.Bindings.Nsx.Policy.Model.L2BridgeEndpointProfile resultObject = new global::EvteTo.Bindings.Nsx.Policy.Model.L2BridgeEndpointProfile();
            if (_DescriptionSpecified)
            {
                resultObject.Description = Description;
            }
            if (_HaModeSpecified)
            {
                resultObject.HaMode = HaMode;
            }
            if (_SelfSpecified)
            {
                resultObject.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                resultObject.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                resultObject.Children = Children;
            }
            if (_TagsSpecified)
            {
                resultObject.Tags = Tags;
            }
            if (_EdgePathsSpecified)
            {
                resultObject.EdgePaths = EdgePaths;
            }
            if (_ResourceTypeSpecified)
            {
                resultObject.ResourceType = ResourceType;
            }
            if (_FailoverModeSpecified)
            {
                resultObject.FailoverMode = FailoverMode;
            }
            if (_RevisionSpecified)
            {
                resultObject.Revision = Revision;
            }
            if (_IdSpecified)
            {
                resultObject.Id = Id;
            }
            IEnumerable<IValidationResult> validateFailureResults = resultObject.Validate();
            // A null result from Validate counts as a pass.
            if ((validateFailureResults != null) && (validateFailureResults.Any()))
            {
                foreach (IValidationResult failure in validateFailureResults)
                {
                    // The failure object is attached as the error's target, so callers can inspect
                    // which rule failed.
                    WriteError(new ErrorRecord(new System.ArgumentException(failure.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, failure));
                }
                // Throwing after the loop stops the command, so invalid payloads never reach the
                // output.
                throw new System.ArgumentException();
            }

            WriteObject(resultObject);
        }
    }
}
