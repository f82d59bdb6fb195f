/*
 * Turns the parameters of an Initialize-VpcAttachment call into one VpcAttachment model object and
 * writes it to the pipeline. Each parameter stores its value in a private field next to a flag
 * that its setter raises. ProcessRecord copies only the flagged values, so properties the caller
 * never bound keep whatever the model's constructor gave them. The filled object then checks
 * itself with Validate: any reported problems are written as error records and the command ends
 * with an ArgumentException, otherwise the object is emitted. VpcConnectivityProfile is the only
 * mandatory parameter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;


#pragma warning disable 1591
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Types = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// The attribute pair registers the command name from its verb and noun and declares the
    /// emitted type. With ConfirmImpact None and no ShouldProcess call, the command never asks for
    /// confirmation.
    /// </summary>
    [System.Management.Automation.CmdletAttribute("Initialize", "VpcAttachment", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [OutputType(typeof(Types.VpcAttachment))]
    public class InitializeVpcAttachment : System.Management.Automation.PSCmdlet
    {
        #region Parameters
        /// <summary>
        /// Every parameter below repeats this field-and-flag pair. The setter raises the flag on
        /// any assignment, whatever the value, so an explicitly bound empty value is still copied
        /// while an unbound parameter is not.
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

        private System.String _PreferredDefaultSnatIp;
        private bool _PreferredDefaultSnatIpSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String PreferredDefaultSnatIp
        {
            get
            {
                return _PreferredDefaultSnatIp;
            }
            set
            {
                _PreferredDefaultSnatIp = value;
                _PreferredDefaultSnatIpSpecified = true;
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

        private System.String _VpcConnectivityProfile;
        private bool _VpcConnectivityProfileSpecified;
        /// <summary>
        /// PowerShell requires this value, and rejects an empty string for it, before ProcessRecord
        /// runs, so on the normal command path its flag is already raised. Code that creates the
        /// class directly gets no such guarantee.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public System.String VpcConnectivityProfile
        {
            get
            {
                return _VpcConnectivityProfile;
            }
            set
            {
                _VpcConnectivityProfile = value;
                _VpcConnectivityProfileSpecified = true;
            }
        }

        /// <summary>
        /// An Int32 defaults to 0, which is also a legal input. Only the flag separates -Revision
        /// 0, which reaches the model, from leaving -Revision out, which does not.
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

        #endregion

        #region Cmdlet Overrides
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcAttachment");

            // A fresh model is created on each call, so nothing from an earlier record leaks into
            // the next output.
            var _result = new Types.VpcAttachment();
            // The guarded copies below share one rule: a property is written only when its flag is
            // raised.
            if (_DescriptionSpecified)
            {
                _result.Description = Description;
            }
            if (_SelfSpecified)
            {
                _result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                _result.DisplayName = DisplayName;
            }
            if (_PreferredDefaultSnatIpSpecified)
            {
                _result.PreferredDefaultSnatIp = PreferredDefaultSnatIp;
            }
            if (_ChildrenSpecified)
            {
                _result.Children = Children;
            }
            if (_TagsSpecified)
            {
                _result.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                _result.ResourceType = ResourceType;
            }
            if (_VpcConnectivityProfileSpecified)
            {
                _result.VpcConnectivityProfile = VpcConnectivityProfile;
            }
            if (_RevisionSpecified)
            {
                _result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                _result.Id = Id;
            }

            // Validation runs after every copy, so it judges the caller's values together with the
            // model's own defaults.
            var validationResult = _result.Validate();

            // A null result and an empty sequence both count as valid; one or more entries block
            // the output.
            if (validationResult != null && validationResult.Any() == true)
            {
                foreach (var item in validationResult)
                {
                    // Each entry becomes its own non-terminating error, with its message wrapped
                    // in an ArgumentException, an empty error id, category InvalidArgument and the
                    // entry as target. The caller therefore sees every problem, not just the
                    // first.
                    WriteError(new ErrorRecord(new System.ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }

                // Throwing afterwards turns the failure into a terminating error, so WriteObject
                // below is never reached for an invalid object.
                throw new System.ArgumentException();
            }

            WriteObject(_result);
        }
        #endregion
    }
}
#pragma warning restore 1591
