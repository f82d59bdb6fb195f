/*
 * Builds a VpcIpAddressAllocation model from the parameters of Initialize-VpcIpAddressAllocation
 * and writes it to the pipeline once it passes the model's Validate. No parameter is mandatory.
 * Each setter stores its value and raises a companion flag, and ProcessRecord copies exactly the
 * flagged parameters, so the two enum-typed parameters and the Int32 ones can be told apart from
 * their zero defaults. When Validate reports anything, every entry is written as an error and an
 * ArgumentException ends the command instead of emitting the object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;


#pragma warning disable 1591
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Types = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// The verb and noun here form the command name. ConfirmImpact None, with no ShouldProcess
    /// call, means there is no confirmation prompt.
    /// </summary>
    [System.Management.Automation.CmdletAttribute("Initialize", "VpcIpAddressAllocation", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [OutputType(typeof(Types.VpcIpAddressAllocation))]
    public class InitializeVpcIpAddressAllocation : System.Management.Automation.PSCmdlet
    {
        #region Parameters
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

        /// <summary>
        /// PowerShell converts a name given on the command line into this nested enum type, and an
        /// unknown name fails binding before the setter runs. The field's default is the enum's 0
        /// value, so the flag, not the value, says whether the caller chose one.
        /// </summary>
        private Types.VpcIpAddressAllocation.IpAddressBlockVisibilityEnum _IpAddressBlockVisibility;
        private bool _IpAddressBlockVisibilitySpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public Types.VpcIpAddressAllocation.IpAddressBlockVisibilityEnum IpAddressBlockVisibility
        {
            get
            {
                return _IpAddressBlockVisibility;
            }
            set
            {
                _IpAddressBlockVisibility = value;
                _IpAddressBlockVisibilitySpecified = true;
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

        private System.String _IpBlock;
        private bool _IpBlockSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String IpBlock
        {
            get
            {
                return _IpBlock;
            }
            set
            {
                _IpBlock = value;
                _IpBlockSpecified = true;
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
        /// Same enum handling as IpAddressBlockVisibility: the flag keeps an unset type off the
        /// model even though the field holds the enum's 0 value.
        /// </summary>
        private Types.VpcIpAddressAllocation.IpAddressTypeEnum _IpAddressType;
        private bool _IpAddressTypeSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public Types.VpcIpAddressAllocation.IpAddressTypeEnum IpAddressType
        {
            get
            {
                return _IpAddressType;
            }
            set
            {
                _IpAddressType = value;
                _IpAddressTypeSpecified = true;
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
        /// AllocationIps is a single string, unlike the list parameters elsewhere. It and
        /// AllocationIp are separate parameters, and each is copied only when bound.
        /// </summary>
        private System.String _AllocationIps;
        private bool _AllocationIpsSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String AllocationIps
        {
            get
            {
                return _AllocationIps;
            }
            set
            {
                _AllocationIps = value;
                _AllocationIpsSpecified = true;
            }
        }

        /// <summary>
        /// Revision, like AllocationSize, relies on its flag because 0 is both the field default
        /// and an allowed input.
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

        private System.String _AllocationIp;
        private bool _AllocationIpSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String AllocationIp
        {
            get
            {
                return _AllocationIp;
            }
            set
            {
                _AllocationIp = value;
                _AllocationIpSpecified = true;
            }
        }

        /// <summary>
        /// A size outside the Int32 range, such as 3000000000, fails PowerShell's argument
        /// conversion before this setter runs. 0 is accepted and copied when given explicitly.
        /// </summary>
        private System.Int32 _AllocationSize;
        private bool _AllocationSizeSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Int32 AllocationSize
        {
            get
            {
                return _AllocationSize;
            }
            set
            {
                _AllocationSize = value;
                _AllocationSizeSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Overrides
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcIpAddressAllocation");

            // A new model per call; the fourteen guarded copies below each write one property only
            // when its flag is raised.
            var _result = new Types.VpcIpAddressAllocation();
            if (_DescriptionSpecified)
            {
                _result.Description = Description;
            }
            if (_IpAddressBlockVisibilitySpecified)
            {
                _result.IpAddressBlockVisibility = IpAddressBlockVisibility;
            }
            if (_SelfSpecified)
            {
                _result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                _result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                _result.Children = Children;
            }
            if (_IpBlockSpecified)
            {
                _result.IpBlock = IpBlock;
            }
            if (_TagsSpecified)
            {
                _result.Tags = Tags;
            }
            if (_IpAddressTypeSpecified)
            {
                _result.IpAddressType = IpAddressType;
            }
            if (_ResourceTypeSpecified)
            {
                _result.ResourceType = ResourceType;
            }
            if (_AllocationIpsSpecified)
            {
                _result.AllocationIps = AllocationIps;
            }
            if (_RevisionSpecified)
            {
                _result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                _result.Id = Id;
            }
            if (_AllocationIpSpecified)
            {
                _result.AllocationIp = AllocationIp;
            }
            if (_AllocationSizeSpecified)
            {
                _result.AllocationSize = AllocationSize;
            }

            // Validation runs after every copy, so it sees only the bound values plus the model's
            // defaults.
            var validationResult = _result.Validate();

            // Null and empty results both pass; one or more entries stop the object from being
            // written.
            if (validationResult != null && validationResult.Any() == true)
            {
                foreach (var item in validationResult)
                {
                    // Each entry's message becomes its own error record with category
                    // InvalidArgument and the entry as target, so all problems are shown together.
                    WriteError(new ErrorRecord(new System.ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }

                // The parameterless exception then turns the failure into a terminating error.
                throw new System.ArgumentException();
            }

            // Written once to the pipeline, and only after validation passed.
            WriteObject(_result);
        }
        #endregion
    }
}
#pragma warning restore 1591
