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
    /// type EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnRule
    /// </summary>
    [Cmdlet("Initialize", "IPSecVpnRule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnRule))]
    public class InitializeIPSecVpnRule : PSCmdlet
    {
        #region local fields
        private string _Description;

        /// <summary>
        /// The *Specified flags record which parameters were bound, so explicit values can be told
        /// apart from defaults.
        /// </summary>
        private bool _DescriptionSpecified;
        private List<IPSecVpnSubnet> _Destinations;

        private bool _DestinationsSpecified;
        private SelfResourceLink _Self;

        private bool _SelfSpecified;
        private string _DisplayName;

        private bool _DisplayNameSpecified;
        /// <summary>
        /// SequenceNumber is a uint, so parameter binding rejects negative values before they reach
        /// this field.
        /// </summary>
        private uint _SequenceNumber;

        private bool _SequenceNumberSpecified;
        private List<ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;
        private List<Tag> _Tags;

        private bool _TagsSpecified;
        /// <summary>
        /// Logged and Enabled are plain bool parameters rather than switches, so a value must be
        /// given explicitly; their flags separate an explicit false from one left unset.
        /// </summary>
        private bool _Logged;

        private bool _LoggedSpecified;
        private bool _Enabled;

        private bool _EnabledSpecified;
        private string _ResourceType;

        private bool _ResourceTypeSpecified;
        private List<IPSecVpnSubnet> _Sources;

        private bool _SourcesSpecified;
        /// <summary>
        /// Revision defaults to 0; only _RevisionSpecified shows whether 0 was passed.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified;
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

        /// <summary>Property Destinations of type List of IPSecVpnSubnet.</summary>
        ///<remarks>Represents a list of destination subnet objects.
        /// No two destination subnets in a single ipsec-vpn-rule should overlap.
        /// &lt;p&gt;IP address \'0.0.0.0/0\' is allowed in &lt;code&gt;destinations&lt;/code&gt; t
        /// if there is only one destination with this IP address.
        /// IP address prefix length \'/0\' is allowed in only one destination IP address in
        /// &lt;code&gt;destinations&lt;/code&gt; field.</remarks>
        [Parameter(Mandatory = false)]
        public List<IPSecVpnSubnet> Destinations
        {
            get
            {
                return _Destinations;
            }

            set
            {
                _Destinations = value;
                _DestinationsSpecified = true;
            } // set
        } // Destinations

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

        /// <summary>Property SequenceNumber of type uint.</summary>
        [Parameter(Mandatory = false)]
        public uint SequenceNumber
        {
            get
            {
                return _SequenceNumber;
            }

            set
            {
                _SequenceNumber = value;
                _SequenceNumberSpecified = true;
            } // set
        } // SequenceNumber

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

        /// <summary>Property Logged of type bool.</summary>
        [Parameter(Mandatory = false)]
        public bool Logged
        {
            get
            {
                return _Logged;
            }

            set
            {
                _Logged = value;
                _LoggedSpecified = true;
            } // set
        } // Logged

        /// <summary>Property Enabled of type bool.</summary>
        [Parameter(Mandatory = false)]
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }

            set
            {
                _Enabled = value;
                _EnabledSpecified = true;
            } // set
        } // Enabled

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

        /// <summary>Property Sources of type List of IPSecVpnSubnet.</summary>
        ///<remarks>Represents a list of source subnet objects.
        /// No two source subnets in a single ipsec-vpn-rule should overlap.
        /// &lt;p&gt;IP address \'0.0.0.0/0\' is allowed in &lt;code&gt;destinations&lt;/code&gt; t
        /// if there is only one destination with this IP address.
        /// IP address prefix length \'/0\' is allowed in only one destination IP address in
        /// &lt;code&gt;destinations&lt;/code&gt; field.</remarks>
        [Parameter(Mandatory = false)]
        public List<IPSecVpnSubnet> Sources
        {
            get
            {
                return _Sources;
            }

            set
            {
                _Sources = value;
                _SourcesSpecified = true;
            } // set
        } // Sources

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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnRule");
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnRule();
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_DestinationsSpecified)
            {
                obj.Destinations = Destinations;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = DisplayName;
            }
            if (_SequenceNumberSpecified)
            {
                obj.SequenceNumber = SequenceNumber;
            }
            if (_ChildrenSpecified)
            {
                obj.Children = Children;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
            }
            if (_LoggedSpecified)
            {
                obj.Logged = Logged;
            }
            if (_EnabledSpecified)
            {
                obj.Enabled = Enabled;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            if (_SourcesSpecified)
            {
                obj.Sources = Sources;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            if (_IdSpecified)
            {
                obj.Id = Id;
            }
            var response = obj.Validate();
            // A null result from Validate counts as success.
            if (response != null && response.Any())
            {
                foreach (var cmdlerErr in response)
                {
                    // Each problem is reported separately, with the validation result attached as
                    // the target object.
                    WriteError(new ErrorRecord(new ArgumentException(cmdlerErr.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, cmdlerErr));
                }

                // Throwing after the loop ends the command only once every problem has been
                // written, and the rule is never output.
                throw new ArgumentException();
            }

            // Only reached when validation found no problems.
            WriteObject(obj);
        }

        #endregion
    }
}
