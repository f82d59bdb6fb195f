/*
 * Packages a required list of BridgeProfileConfig entries and optional descriptive fields into a
 * VpcSubnetBridgeProfile, as the Initialize-VpcSubnetBridgeProfile cmdlet. Each setter marks its
 * parameter as bound, and ProcessRecord copies only marked values onto the new object. The model's
 * Validate then decides between writing the object and reporting its errors, followed by a
 * terminating ArgumentException.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Security;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "VpcSubnetBridgeProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(VpcSubnetBridgeProfile))]
    public class InitializeVpcSubnetBridgeProfile : PSCmdlet
    {

        private string _Description;
        /// <summary>
        /// The setter raises this flag, and ProcessRecord reads it so that unbound parameters leave
        /// the model's defaults untouched.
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

        private System.Collections.Generic.List<BridgeProfileConfig> _BridgeProfiles;
        private bool _BridgeProfilesSpecified;
        /// <summary>
        /// This parameter is mandatory, so PowerShell rejects a call without it before
        /// ProcessRecord runs. By default it also rejects a null or empty list.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<BridgeProfileConfig> BridgeProfiles
        {
            get { return this._BridgeProfiles; }
            set
            {
                this._BridgeProfiles = value;
                this._BridgeProfilesSpecified = true;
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
        /// Children and Tags are optional lists. Binding an empty array still raises the flag, so
        /// an empty list is assigned.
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
        /// Revision is an int defaulting to 0. The flag lets an explicit -Revision 0 be assigned
        /// while an omitted revision stays unset on the model.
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

        /// <summary>
        /// Id is copied as given; nothing here creates or checks it.
        /// </summary>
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
        /// Creates a new VpcSubnetBridgeProfile, validates it, and writes it only if there are no
        /// errors.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcSubnetBridgeProfile");
            var createdObject = new VpcSubnetBridgeProfile();
            if (this._DescriptionSpecified)
            {
                createdObject.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                createdObject.Self = this.Self;
            }
            // This check is always true under normal binding because BridgeProfiles is mandatory.
            // The list's entries are not inspected here.
            if (this._BridgeProfilesSpecified)
            {
                createdObject.BridgeProfiles = this.BridgeProfiles;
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
            // Any problem in the bridge profile entries can only be caught by the model's
            // Validate; this cmdlet reports whatever it returns.
            var validations = createdObject.Validate();
            if (validations != null && validations.Any())
            {
                foreach (var item in validations)
                {
                    // One non-terminating error is written per item, each with InvalidArgument and
                    // the item as target object.
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                // This is thrown after every message is written, so the command ends and nothing
                // is emitted.
                throw new ArgumentException();
            }
            // This line is reached only for a valid profile, and the single object goes to the
            // pipeline.
            this.WriteObject(createdObject);
        }
    }
}
