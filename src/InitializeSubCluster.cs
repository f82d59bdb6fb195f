/*
 * Fills a SubCluster from ten parameters, two of them mandatory, and emits it only if the model's
 * Validate reports nothing. The setters and the Specified flags they raise are the only link
 * between parameter binding and ProcessRecord. ProcessRecord copies each flagged value in
 * declaration order onto a new SubCluster. A failed validation writes one InvalidArgument error
 * per message and then throws, so nothing is emitted.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
#pragma warning disable 0108

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    
    /// <summary>
    /// Cmdlet that builds a SubCluster. The bound parameters are copied onto it before the
    /// object is validated and written.
    /// </summary>
    [System.Management.Automation.CmdletAttribute("Initialize", "SubCluster", ConfirmImpact = ConfirmImpact.None) ]
    [System.Management.Automation.OutputTypeAttribute(typeof(SubCluster))]
    public class InitializeSubCluster : System.Management.Automation.PSCmdlet
    {
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        
        private string _Description;
        private Boolean _DescriptionSpecified;

        /// <summary>
        /// Self takes a SelfResourceLink object and is assigned unchanged when bound.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        
        private SelfResourceLink _Self;
        private Boolean _SelfSpecified;

        /// <summary>
        /// ComputeCollectionId is mandatory, so its flag is set on every ProcessRecord call and the
        /// copy below always happens.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
        public string ComputeCollectionId
        {
            get { return _ComputeCollectionId; }
            set { _ComputeCollectionId = value; _ComputeCollectionIdSpecified = true; }
        }
        
        private string _ComputeCollectionId;
        private Boolean _ComputeCollectionIdSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        
        private string _DisplayName;
        private Boolean _DisplayNameSpecified;

        /// <summary>
        /// Children and Tags arrive as lists that binding converts from array arguments; an
        /// explicitly empty array still sets the flag and is copied.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        
        private List<ChildPolicyConfigResource> _Children;
        private Boolean _ChildrenSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        
        private List<Tag> _Tags;
        private Boolean _TagsSpecified;

        /// <summary>
        /// ResourceType here is a free string, unlike the enum used by constraint values, so
        /// binding accepts any text and this cmdlet does no checking of its own.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        
        private string _ResourceType;
        private Boolean _ResourceTypeSpecified;

        /// <summary>
        /// SubClusterInfo is also mandatory and is likewise copied onto the output object.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
        public SubClusterInfo SubClusterInfo
        {
            get { return _SubClusterInfo; }
            set { _SubClusterInfo = value; _SubClusterInfoSpecified = true; }
        }
        
        private SubClusterInfo _SubClusterInfo;
        private Boolean _SubClusterInfoSpecified;

        /// <summary>
        /// -Revision 0 sets the flag and copies 0; leaving it out keeps whatever Revision the
        /// SubCluster constructor set.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        
        private int _Revision;
        private Boolean _RevisionSpecified;

        /// <summary>
        /// Id is optional; an unbound Id is never copied, so the output keeps the constructor's Id
        /// value.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        
        private string _Id;
        private Boolean _IdSpecified;


        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SubCluster");
            var newObject = new SubCluster();
            // Flag checks, not null checks, decide each copy, so optional parameters left unbound
            // never overwrite the new SubCluster's own values.
            if (_DescriptionSpecified)
            {
                newObject.Description = Description;
            }
            if (_SelfSpecified)
            {
                newObject.Self = Self;
            }
            if (_ComputeCollectionIdSpecified)
            {
                newObject.ComputeCollectionId = ComputeCollectionId;
            }
            if (_DisplayNameSpecified)
            {
                newObject.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                newObject.Children = Children;
            }
            if (_TagsSpecified)
            {
                newObject.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                newObject.ResourceType = ResourceType;
            }
            // This guard is always met because SubClusterInfo is mandatory.
            if (_SubClusterInfoSpecified)
            {
                newObject.SubClusterInfo = SubClusterInfo;
            }
            if (_RevisionSpecified)
            {
                newObject.Revision = Revision;
            }
            if (_IdSpecified)
            {
                newObject.Id = Id;
            }
            {
                // Validate sees the fully populated object, since every copy has already run.
                var validationError = newObject.Validate();

                if (validationError != null && validationError.Any())
                {
                	foreach (var item in validationError)
                	{
                		// Each validation item is attached as the ErrorRecord target so its
                		// details travel with the error.
                		WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                	}
                	
                    // Throwing after reporting all messages aborts the command, so callers get
                    // every message plus one terminating error.
                    throw new ArgumentException();
                }
                // Reached only with a null or empty validation result.
                WriteObject(newObject);
            }
        }

    }
}
