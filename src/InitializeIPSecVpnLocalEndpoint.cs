namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet to initialize instance of model
    /// type EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnLocalEndpoint
    /// </summary>
    [Cmdlet("Initialize", "IPSecVpnLocalEndpoint", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnLocalEndpoint))]
    public class InitializeIPSecVpnLocalEndpoint : PSCmdlet
    {
        #region local fields
        private string _Description;

        /// <summary>
        /// The *Specified flags record which parameters were bound, so explicit values can be told
        /// apart from defaults.
        /// </summary>
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;

        private bool _SelfSpecified;
        private List<string> _TrustCaPaths;

        private bool _TrustCaPathsSpecified;
        private string _DisplayName;

        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;
        private List<string> _TrustCrlPaths;

        private bool _TrustCrlPathsSpecified;
        private List<Tag> _Tags;

        private bool _TagsSpecified;
        /// <summary>
        /// LocalId and LocalAddress are separate parameters; only LocalAddress is mandatory.
        /// </summary>
        private string _LocalId;

        private bool _LocalIdSpecified;
        private string _LocalAddress;

        private bool _LocalAddressSpecified;
        private string _CertificatePath;

        private bool _CertificatePathSpecified;
        private string _ResourceType;

        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision is an int that defaults to 0; _RevisionSpecified tells an explicit 0 from no
        /// value.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified;
        private string _Scope;

        private bool _ScopeSpecified;
        private string _Id;

        private bool _IdSpecified;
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

        /// <summary>Property TrustCaPaths of type List of string.</summary>
        [Parameter(Mandatory = false)]
        public List<string> TrustCaPaths
        {
            get
            {
                return _TrustCaPaths;
            }

            set
            {
                _TrustCaPaths = value;
                _TrustCaPathsSpecified = true;
            } // set
        } // TrustCaPaths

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

        /// <summary>Property TrustCrlPaths of type List of string.</summary>
        [Parameter(Mandatory = false)]
        public List<string> TrustCrlPaths
        {
            get
            {
                return _TrustCrlPaths;
            }

            set
            {
                _TrustCrlPaths = value;
                _TrustCrlPathsSpecified = true;
            } // set
        } // TrustCrlPaths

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

        /// <summary>Property LocalId of type string.</summary>
        [Parameter(Mandatory = false)]
        public string LocalId
        {
            get
            {
                return _LocalId;
            }

            set
            {
                _LocalId = value;
                _LocalIdSpecified = true;
            } // set
        } // LocalId

        /// <summary>Property LocalAddress of type string.</summary>
        [Parameter(Mandatory = true)]
        public string LocalAddress
        {
            get
            {
                return _LocalAddress;
            }

            // LocalAddress is Mandatory, so PowerShell prompts for it or fails binding before
            // ProcessRecord runs if it is not supplied.
            set
            {
                _LocalAddress = value;
                _LocalAddressSpecified = true;
            } // set
        } // LocalAddress

        /// <summary>Property CertificatePath of type string.</summary>
        [Parameter(Mandatory = false)]
        public string CertificatePath
        {
            get
            {
                return _CertificatePath;
            }

            set
            {
                _CertificatePath = value;
                _CertificatePathSpecified = true;
            } // set
        } // CertificatePath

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

        /// <summary>Property Scope of type string.</summary>
        [Parameter(Mandatory = false)]
        public string Scope
        {
            get
            {
                return _Scope;
            }

            set
            {
                _Scope = value;
                _ScopeSpecified = true;
            } // set
        } // Scope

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
        #endregion

        #region cmdlet processing

        /// <summary>
        /// ProcessRecord
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug text names the model type built by this command.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnLocalEndpoint");
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnLocalEndpoint();
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            if (_TrustCaPathsSpecified)
            {
                obj.TrustCaPaths = TrustCaPaths;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                obj.Children = Children;
            }
            if (_TrustCrlPathsSpecified)
            {
                obj.TrustCrlPaths = TrustCrlPaths;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
            }
            if (_LocalIdSpecified)
            {
                obj.LocalId = LocalId;
            }
            if (_LocalAddressSpecified)
            {
                obj.LocalAddress = LocalAddress;
            }
            if (_CertificatePathSpecified)
            {
                obj.CertificatePath = CertificatePath;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            if (_ScopeSpecified)
            {
                obj.Scope = Scope;
            }
            if (_IdSpecified)
            {
                obj.Id = Id;
            }
            var response = obj.Validate();
            // A null result counts as success, the same as an empty list.
            if (response != null && response.Any())
            {
                foreach (var cmdlerErr in response)
                {
                    // Each problem is written as a separate InvalidArgument error record, and the
                    // validation result is attached as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(cmdlerErr.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, cmdlerErr));
                }

                // Throwing after the loop stops the command only once every problem has been
                // reported.
                throw new ArgumentException();
            }

            // Only reached when validation returned no problems.
            WriteObject(obj);
        }

        #endregion
    }
}
