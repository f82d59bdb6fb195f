/*
 * Builds a VpcSecurityProfile from bound parameters as the Initialize-VpcSecurityProfile cmdlet.
 * Every parameter pairs a backing field with a Specified flag that its setter raises.
 * ProcessRecord assigns a property only when that flag is set, so unbound parameters keep whatever
 * default the model gives them. The model's Validate result then decides the outcome: any reported
 * problem is written as an error and the cmdlet terminates; otherwise the object goes to the
 * pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Security;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "VpcSecurityProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(VpcSecurityProfile))]
    public class InitializeVpcSecurityProfile : PSCmdlet
    {

        private string _Description;
        /// <summary>
        /// Only the property setter sets this flag. It separates an explicitly bound value, even an
        /// empty string, from a parameter that was never given, so an empty value can still be
        /// sent.
        /// </summary>
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        private NorthSouthFirewall _NorthSouthFirewall;
        private bool _NorthSouthFirewallSpecified;
        /// <summary>
        /// This parameter is mandatory, so PowerShell's binder demands a value before ProcessRecord
        /// runs. Under normal invocation the matching Specified check there is therefore always
        /// true.
        /// </summary>
        [Parameter(Mandatory = true)]
        public NorthSouthFirewall NorthSouthFirewall
        {
            get { return this._NorthSouthFirewall; }
            set
            {
                this._NorthSouthFirewall = value;
                this._NorthSouthFirewallSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self; }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        private EastWestFirewall _EastWestFirewall;
        private bool _EastWestFirewallSpecified;
        [Parameter(Mandatory = false)]
        public EastWestFirewall EastWestFirewall
        {
            get { return this._EastWestFirewall; }
            set
            {
                this._EastWestFirewall = value;
                this._EastWestFirewallSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        /// <summary>
        /// Children and Tags are lists. Binding an empty array still runs the setter and raises the
        /// flag, so an empty list is assigned rather than left unset.
        /// </summary>
        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<ChildPolicyConfigResource> Children
        {
            get { return this._Children; }
            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags
        {
            get { return this._Tags; }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Revision is a plain int, so 0 is both its default and a legal input. The Specified flag
        /// is what tells an explicit -Revision 0 apart from no revision at all.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// No parameter here takes pipeline input. A fresh VpcSecurityProfile is built and only the
        /// bound parameters are copied onto it.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcSecurityProfile");
            var createdObject = new VpcSecurityProfile();
            if (this._DescriptionSpecified)
            {
                createdObject.Description = this.Description;
            }
            // NorthSouthFirewall is the only mandatory input in this cmdlet; the other checks
            // guard optional parameters.
            if (this._NorthSouthFirewallSpecified)
            {
                createdObject.NorthSouthFirewall = this.NorthSouthFirewall;
            }
            if (this._SelfSpecified)
            {
                createdObject.Self = this.Self;
            }
            if (this._EastWestFirewallSpecified)
            {
                createdObject.EastWestFirewall = this.EastWestFirewall;
            }
            if (this._DisplayNameSpecified)
            {
                createdObject.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                createdObject.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                createdObject.Tags = this.Tags;
            }
            if (this._ResourceTypeSpecified)
            {
                createdObject.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified)
            {
                createdObject.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                createdObject.Id = this.Id;
            }
            // Validate belongs to the model. A null result is treated the same as an empty one,
            // which means the object is accepted.
            var validations = createdObject.Validate();
            if (validations != null && validations.Any())
            {
                foreach (var item in validations)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                // This exception is thrown with no message after all errors are written. The
                // failure terminates the cmdlet, so WriteObject below is never reached for an
                // invalid profile.
                throw new ArgumentException();
            }
            this.WriteObject(createdObject);
        }
    }
}
