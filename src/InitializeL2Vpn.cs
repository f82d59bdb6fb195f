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
    /// <p class="description">Generate a 'Bindings.Nsx.Policy.Model.L2Vpn' object that is used as payload of operation(s) defined in EvteTo.Sdk.Nsx.Policy.Initialize module.</p>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "L2Vpn")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.L2Vpn))]
    public class InitializeL2Vpn : PSCmdlet
    {
        /// <summary>
        /// Field-plus-flag pairs, one per parameter. TransportTunnels is the only mandatory
        /// parameter here.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private List<string> _TransportTunnels;
        private bool _TransportTunnelsSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Enabled is a bool, so its flag distinguishes an explicit false from an unbound
        /// parameter.
        /// </summary>
        private bool _Enabled;
        private bool _EnabledSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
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
        /// <p class="description">Represents parameter 'TransportTunnels', which is represented as 'transport_tunnels' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public List<string> TransportTunnels 
        {
            // TransportTunnels is mandatory, so PowerShell prompts for it or fails before
            // ProcessRecord runs if it is missing.
            get { return _TransportTunnels; }
            set 
            {
                _TransportTunnels = value;
                _TransportTunnelsSpecified = true;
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
                // Tags is stored by reference. A null list still marks the parameter as bound.
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Enabled', which is represented as 'enabled' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public bool Enabled 
        {
            get { return _Enabled; }
            set 
            {
                _Enabled = value;
                _EnabledSpecified = true;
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
        /// <p class="description">Represents parameter 'Revision', which is represented as '_revision' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public int Revision 
        {
            get { return _Revision; }
            set 
            {
                // Revision is an int, so the flag records whether 0 was actually passed.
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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2Vpn");
            global::EvteTo.Bindings.Nsx.Policy.Model.L2Vpn resultObject = new global::EvteTo.Bindings.Nsx.Policy.Model.L2Vpn();
            if (_DescriptionSpecified)
            {
                resultObject.Description = Description;
            }
            if (_SelfSpecified)
            {
                resultObject.Self = Self;
            }
            if (_TransportTunnelsSpecified)
            {
                resultObject.TransportTunnels = TransportTunnels;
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
            if (_EnabledSpecified)
            {
                resultObject.Enabled = Enabled;
            }
            if (_ResourceTypeSpecified)
            {
                resultObject.ResourceType = ResourceType;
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
            // A null result is accepted as a pass.
            if ((validateFailureResults != null) && (validateFailureResults.Any()))
            {
                foreach (IValidationResult failure in validateFailureResults)
                {
                    // All failures are reported before the command stops.
                    WriteError(new ErrorRecord(new System.ArgumentException(failure.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, failure));
                }
                // The command terminates without writing the object.
                throw new System.ArgumentException();
            }

            WriteObject(resultObject);
        }
    }
}
