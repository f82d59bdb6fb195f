/*
 * Builds a VpcConnectivityProfile model object from the parameters of
 * Initialize-VpcConnectivityProfile and writes it to the pipeline. Each parameter setter records
 * both the value and the fact that the parameter was bound. ProcessRecord copies only those bound
 * values onto a new model, calls the model's Validate, and then either reports every validation
 * message and throws or emits the object. TransitGatewayPath is the only mandatory parameter;
 * ServiceGateway and Self take ready-made model objects rather than plain values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;


#pragma warning disable 1591
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Types = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// The command name comes from the verb and noun here. ConfirmImpact None, with no
    /// ShouldProcess call, means the command never prompts.
    /// </summary>
    [System.Management.Automation.CmdletAttribute("Initialize", "VpcConnectivityProfile", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [OutputType(typeof(Types.VpcConnectivityProfile))]
    public class InitializeVpcConnectivityProfile : System.Management.Automation.PSCmdlet
    {
        #region Parameters
        /// <summary>
        /// Every parameter uses this field-plus-flag pair. The flag, not the field's value, decides
        /// whether ProcessRecord copies it, so a bound empty string is still copied.
        /// </summary>
        private System.String _Description;
        private bool _DescriptionSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private Types.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public Types.SelfResourceLink Self
        {
            get
            {
                return _Self;
            }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        /// <summary>
        /// Takes a whole VpcServiceGatewayConfig object; ProcessRecord assigns the reference to the
        /// model without inspecting its contents.
        /// </summary>
        private Types.VpcServiceGatewayConfig _ServiceGateway;
        private bool _ServiceGatewaySpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public Types.VpcServiceGatewayConfig ServiceGateway
        {
            get
            {
                return _ServiceGateway;
            }
            set
            {
                _ServiceGateway = value;
                _ServiceGatewaySpecified = true;
            }
        }

        private System.String _DisplayName;
        private bool _DisplayNameSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private List<Types.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public List<Types.ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        private List<Types.Tag> _Tags;
        private bool _TagsSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public List<Types.Tag> Tags
        {
            get
            {
                return _Tags;
            }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        /// <summary>
        /// This list and ExternalIpBlocks are handed unchanged to the model's properties. An empty
        /// list still counts as specified and is copied.
        /// </summary>
        private List<System.String> _PrivateTgwIpBlocks;
        private bool _PrivateTgwIpBlocksSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public List<System.String> PrivateTgwIpBlocks
        {
            get
            {
                return _PrivateTgwIpBlocks;
            }
            set
            {
                _PrivateTgwIpBlocks = value;
                _PrivateTgwIpBlocksSpecified = true;
            }
        }

        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get
            {
                return _ResourceType;
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Revision 0 and an omitted Revision look identical in the field; the flag is what keeps
        /// an omitted one off the model.
        /// </summary>
        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        private System.String _TransitGatewayPath;
        private bool _TransitGatewayPathSpecified;
        /// <summary>
        /// As a mandatory parameter, PowerShell binds or prompts for it before ProcessRecord, so
        /// its flag is normally raised by then. ProcessRecord still checks the flag like any other.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public System.String TransitGatewayPath
        {
            get
            {
                return _TransitGatewayPath;
            }
            set
            {
                _TransitGatewayPath = value;
                _TransitGatewayPathSpecified = true;
            }
        }

        private System.String _Id;
        private bool _IdSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        private List<System.String> _ExternalIpBlocks;
        private bool _ExternalIpBlocksSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public List<System.String> ExternalIpBlocks
        {
            get
            {
                return _ExternalIpBlocks;
            }
            set
            {
                _ExternalIpBlocks = value;
                _ExternalIpBlocksSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Overrides
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcConnectivityProfile");

            // One new model per ProcessRecord call; properties not copied below keep the model's
            // own defaults.
            var _result = new Types.VpcConnectivityProfile();
            if (_DescriptionSpecified)
            {
                _result.Description = Description;
            }
            if (_SelfSpecified)
            {
                _result.Self = Self;
            }
            if (_ServiceGatewaySpecified)
            {
                _result.ServiceGateway = ServiceGateway;
            }
            if (_DisplayNameSpecified)
            {
                _result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                _result.Children = Children;
            }
            if (_TagsSpecified)
            {
                _result.Tags = Tags;
            }
            if (_PrivateTgwIpBlocksSpecified)
            {
                _result.PrivateTgwIpBlocks = PrivateTgwIpBlocks;
            }
            if (_ResourceTypeSpecified)
            {
                _result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                _result.Revision = Revision;
            }
            if (_TransitGatewayPathSpecified)
            {
                _result.TransitGatewayPath = TransitGatewayPath;
            }
            if (_IdSpecified)
            {
                _result.Id = Id;
            }
            if (_ExternalIpBlocksSpecified)
            {
                _result.ExternalIpBlocks = ExternalIpBlocks;
            }

            // Validate is called only after all twelve possible copies, so it sees the final
            // combination of properties.
            var validationResult = _result.Validate();

            // Null or empty means valid; anything else skips WriteObject entirely.
            if (validationResult != null && validationResult.Any() == true)
            {
                foreach (var item in validationResult)
                {
                    // One error record per validation entry, its message carried by an
                    // ArgumentException and the entry kept as the target object. All problems are
                    // listed before the command stops.
                    WriteError(new ErrorRecord(new System.ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }

                // The parameterless ArgumentException ends the command with a terminating error
                // after the individual messages have been written.
                throw new System.ArgumentException();
            }

            // Reached only when validation reported nothing; the object goes to the pipeline once.
            WriteObject(_result);
        }
        #endregion
    }
}
#pragma warning restore 1591
