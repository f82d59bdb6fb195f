namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using static EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeProfile;

    /// <summary>
    /// Cmdlet to initialize instance of model
    /// type EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeProfile
    /// </summary>
    [Cmdlet("Initialize", "IPSecVpnIkeProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeProfile))]
    public class InitializeIPSecVpnIkeProfile : PSCmdlet
    {
        #region local fields
        private string _Description;

        /// <summary>
        /// Each *Specified flag records that PowerShell bound the matching parameter, so an
        /// explicit value can be told apart from the field's default (null, 0 or the first enum
        /// value).
        /// </summary>
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;

        private bool _SelfSpecified;
        private string _DisplayName;

        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;
        private List<Tag> _Tags;

        private bool _TagsSpecified;
        private List<DhGroupsEnum> _DhGroups;

        private bool _DhGroupsSpecified;
        /// <summary>
        /// IkeVersion is an enum value type, so it is never null; without its flag an unbound
        /// parameter looks the same as the enum's zero value.
        /// </summary>
        private IkeVersionEnum _IkeVersion;

        private bool _IkeVersionSpecified;
        private string _ResourceType;

        private bool _ResourceTypeSpecified;
        private List<EncryptionAlgorithmsEnum> _EncryptionAlgorithms;

        private bool _EncryptionAlgorithmsSpecified;
        /// <summary>
        /// Revision defaults to 0, so only _RevisionSpecified shows whether 0 was actually passed.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified;
        private List<DigestAlgorithmsEnum> _DigestAlgorithms;

        private bool _DigestAlgorithmsSpecified;
        private string _Id;

        private bool _IdSpecified;
        /// <summary>
        /// SaLifeTime is a long and defaults to 0 when unbound; the flag separates that from an
        /// explicit 0.
        /// </summary>
        private long _SaLifeTime;

        private bool _SaLifeTimeSpecified;
        #endregion

        #region cmdlet fields

        /// <summary>Property Description of type string.</summary>
        ///<remarks>Description of this resource</remarks>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                _Description = value;
                // Set only from the setter, so the flag stays false unless the parameter is bound
                // or assigned.
                _DescriptionSpecified = true;
            } // set
        } // Description

        /// <summary>Property Self of type SelfResourceLink.</summary>
        /// <remarks>Link to this resource</remarks>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get
            {
                return _Self;
            }

            set
            {
                _Self = value;
                _SelfSpecified = true;
            } // set
        } // Self

        /// <summary>Property DisplayName of type string.</summary>
        ///<remarks>Defaults to ID if not set</remarks>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }

            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            } // set
        } // DisplayName

        /// <summary>Property Children of type List of ChildPolicyConfigResource.</summary>
        ///<remarks>Set this property to create or update a hierarchical object. If _create_user
        /// is not set, resource ownership will be shared</remarks>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }

            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            } // set
        } // Children

        /// <summary>Property Tags of type List of Tag.</summary>
        ///<remarks>Opaque identifiers meaningful to the API user</remarks>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get
            {
                return _Tags;
            }

            set
            {
                _Tags = value;
                _TagsSpecified = true;
            } // set
        } // Tags

        /// <summary>Property DhGroups of type List of DhGroupsEnum.</summary>
        ///<remarks>List of Diffie-Hellman (DH) group identifiers to be proposed in phase 1
        /// negotiations</remarks>
        [Parameter(Mandatory = false)]
        public List<DhGroupsEnum> DhGroups
        {
            get
            {
                return _DhGroups;
            }

            set
            {
                _DhGroups = value;
                _DhGroupsSpecified = true;
            } // set
        } // DhGroups

        /// <summary>Property IkeVersion of type IkeVersionEnum.</summary>
        ///<remarks>Internet Key Exchange Protocol Version</remarks>
        [Parameter(Mandatory = false)]
        public IkeVersionEnum IkeVersion
        {
            get
            {
                return _IkeVersion;
            }

            set
            {
                _IkeVersion = value;
                _IkeVersionSpecified = true;
            } // set
        } // IkeVersion

        /// <summary>Property ResourceType of type string.</summary>
        ///<remarks>Describes the resource type.
        /// This attribute is read-only. Do not include this attribute when creating or updating
        /// a Resource.</remarks>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return _ResourceType;
            }

            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            } // set
        } // ResourceType

        /// <summary>Property EncryptionAlgorithms of type List of
        /// EncryptionAlgorithmsEnum.</summary>
        ///<remarks>List of encryption algorithms to be proposed in phase 1 negotiations</remarks>
        [Parameter(Mandatory = false)]
        public List<EncryptionAlgorithmsEnum> EncryptionAlgorithms
        {
            get
            {
                return _EncryptionAlgorithms;
            }

            set
            {
                _EncryptionAlgorithms = value;
                _EncryptionAlgorithmsSpecified = true;
            } // set
        } // EncryptionAlgorithms

        /// <summary>Property Revision of type int.</summary>
        ///<remarks>Indicates the current revision number of the object as seen by NSX-T API
        /// server. This attribute is read-only.</remarks>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return _Revision;
            }

            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            } // set
        } // Revision

        /// <summary>Property DigestAlgorithms of type List of DigestAlgorithmsEnum.</summary>
        ///<remarks>List of digest algorithms to be proposed in phase 1 negotiations</remarks>
        [Parameter(Mandatory = false)]
        public List<DigestAlgorithmsEnum> DigestAlgorithms
        {
            get
            {
                return _DigestAlgorithms;
            }

            set
            {
                _DigestAlgorithms = value;
                _DigestAlgorithmsSpecified = true;
            } // set
        } // DigestAlgorithms

        /// <summary>Property Id of type string.</summary>
        ///<remarks>Unique identifier of this resource</remarks>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
                _IdSpecified = true;
            } // set
        } // Id

        /// <summary>Property SaLifeTime of type long.</summary>
        ///<remarks>The phase 2 security association (SA) lifetime (in seconds)</remarks>
        [Parameter(Mandatory = false)]
        public long SaLifeTime
        {
            get
            {
                return _SaLifeTime;
            }

            set
            {
                _SaLifeTime = value;
                _SaLifeTimeSpecified = true;
            } // set
        } // SaLifeTime
        #endregion

        #region cmdlet processing

        /// <summary>
        /// ProcessRecord
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug text names the model type built here, so it shows up in -Debug output.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeProfile");
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeProfile();
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                obj.Children = Children;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
            }
            if (_DhGroupsSpecified)
            {
                obj.DhGroups = DhGroups;
            }
            if (_IkeVersionSpecified)
            {
                obj.IkeVersion = IkeVersion;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            if (_EncryptionAlgorithmsSpecified)
            {
                obj.EncryptionAlgorithms = EncryptionAlgorithms;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            if (_DigestAlgorithmsSpecified)
            {
                obj.DigestAlgorithms = DigestAlgorithms;
            }
            if (_IdSpecified)
            {
                obj.Id = Id;
            }
            if (_SaLifeTimeSpecified)
            {
                obj.SaLifeTime = SaLifeTime;
            }
            var response = obj.Validate();
            // A null result from Validate counts as no errors, the same as an empty one.
            if (response != null && response.Any())
            {
                foreach (var cmdlerErr in response)
                {
                    // Each validation problem becomes its own non-terminating error, so the caller
                    // sees all of them and not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(cmdlerErr.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, cmdlerErr));
                }

                // The terminating exception comes after all problems are written, so no object
                // reaches the pipeline once any check has failed.
                throw new ArgumentException();
            }

            // Only reached when validation reported nothing.
            WriteObject(obj);
        }

        #endregion
    }
}
