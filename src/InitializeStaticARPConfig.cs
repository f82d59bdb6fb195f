using System;
using System.Collections.Generic;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Cmdlet
    /// <summary>
    /// Initialize a StaticARPConfig instance with the commonly used parameters.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "StaticARPConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(StaticARPConfig) })]
    public class InitializeStaticARPConfig : PSCmdlet
    {
        // Scalars
        
        /// <summary>
        /// <para type="documentation">Description of this resource</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description 
        {
            get { return this._Description; }
            set { this._Description = value; this._DescriptionSpecified = true; }
        }

        private string _Description;
        private bool _DescriptionSpecified = false;
        
        /// <summary>
        /// <para type="documentation">Self link column</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self 
        {
            get { return this._Self; }
            set { this._Self = value; this._SelfSpecified = true; }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified = false;
        
        /// <summary>
        /// <para type="documentation">Defaults to ID if not set</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName 
        {
            get { return this._DisplayName; }
            set { this._DisplayName = value; this._DisplayNameSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified = false;

        /// <summary>
        /// <para type="documentation">The Children property is an unordered list of ChildResources.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children 
        {
            get { return this._Children; }
            set { this._Children = value; this._ChildrenSpecified = true; }
        }

        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified = false;

        /// <summary>
        /// <para type="documentation">Opaque identifiers meaningful to the API user</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags 
        {
            get { return this._Tags; }
            set { this._Tags = value; this._TagsSpecified = true; }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified = false;

        /// <summary>
        /// <para type="documentation">Must be one of: ['StaticARPConfig'].</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType 
        {
            get { return this._ResourceType; }
            set { this._ResourceType = value; this._ResourceTypeSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;

        /// <summary>
        /// <para type="documentation">MAC address</para>
        /// <para type="documentation">Required: true</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string MacAddress 
        {
            // Mandatory, so PowerShell requires a value before ProcessRecord runs.
            get { return this._MacAddress; }
            set { this._MacAddress = value; this._MacAddressSpecified = true; }
        }

        private string _MacAddress;
        private bool _MacAddressSpecified = false;
        
        /// <summary>
        /// <para type="documentation">Indicates the current revision number of the object as seen by NSX-T API server. This attribute
        /// can be used by the client to resolve conflicts that may arise when multiple clients try to modify
        /// the same resource. For example, when an object is modified, the revision number is incremented.
        /// Thus, when a client tries to update the same object later with the revision number that it previously
        /// retrieved, it can be detected that the this was modified and it can retry with the latest version
        /// of the object.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision 
        {
            // An int defaults to 0, and the flag separates an explicit revision 0 from none given.
            get { return this._Revision; }
            set { this._Revision = value; this._RevisionSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified = false;
        
        /// <summary>
        /// <para type="documentation">IP address. It could be either IPv4 or IPv6 address.</para>
        /// <para type="documentation">Required: true</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string IpAddress 
        {
            // Mandatory. The documentation allows either an IPv4 or an IPv6 address in this
            // string.
            get { return this._IpAddress; }
            set { this._IpAddress = value; this._IpAddressSpecified = true; }
        }

        private string _IpAddress;
        private bool _IpAddressSpecified = false;
        
        /// <summary>
        /// <para type="documentation">Defaults to UUID if not set. Must be unique if set.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id 
        {
            get { return this._Id; }
            set { this._Id = value; this._IdSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified = false;
        
        // Creates a StaticARPConfig and validates it before writing it out.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticARPConfig");

            var result = new StaticARPConfig();
            if (this._DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                result.Self = this.Self;
            }
            if (this._DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                result.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (this._MacAddressSpecified)
            {
                result.MacAddress = this.MacAddress;
            }
            if (this._RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (this._IpAddressSpecified)
            {
                result.IpAddress = this.IpAddress;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }
				
            var validationResults = result.Validate();
            // A null result counts as no problems, the same as an empty collection.
            if (validationResults != null && validationResults.Any())
            {
                foreach(var vr in validationResults)
                {
                    // Each problem becomes a separate error record that carries the validation
                    // result as its target.
                    this.WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }

                // Ends the cmdlet so that an object failing validation is never written.
                throw new ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
