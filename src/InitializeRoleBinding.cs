using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.ComponentModel;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize;

#pragma warning disable 0108



namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    #pragma warning restore 0108

    /// <summary>
    /// Cmdlet for RoleBinding. Each parameter is paired with a flag that records whether it was
    /// bound.
    /// </summary>
    [Cmdlet("Initialize","RoleBinding", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(new System.Type[] { typeof(RoleBinding) })]
    public class InitializeRoleBinding : PSCmdlet
    {
        #region PowerShell Parameters

        #region Description

        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        private string _Description;
        private bool _DescriptionSpecified;
        #endregion


        #region ResourceType

        /// <summary>
        /// <para type="description">Indicates the types of a NSX resource.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        #endregion


        #region Self

        /// <summary>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        #endregion


        #region IdentitySourceId

        /// <summary>
        /// <para type="description">Identity Source ID to which the role binding is related to. If it is not set this role binding will be considered as local. :</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string IdentitySourceId
        {
            get { return _IdentitySourceId; }
            set { _IdentitySourceId = value; _IdentitySourceIdSpecified = true; }
        }

        private string _IdentitySourceId;
        private bool _IdentitySourceIdSpecified;
        #endregion


        #region Revision

        /// <summary>
        /// <para type="description">Generation number of the this realized resource. This number is set by server after successful realization of desired state on the compute node.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            // An explicit 0 is told apart from an unbound Revision only by this flag.
            set { _Revision = value; _RevisionSpecified = true; }
        }

        private int _Revision;
        private bool _RevisionSpecified;
        #endregion


        #region RolesForPaths

        /// <summary>
        /// <para type="description">Patch for roles to be applied with this role binding </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<RolesForPath> RolesForPaths
        {
            get { return _RolesForPaths; }
            set { _RolesForPaths = value; _RolesForPathsSpecified = true; }
        }

        private List<RolesForPath> _RolesForPaths;
        private bool _RolesForPathsSpecified;
        #endregion


        #region DisplayName

        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        #endregion


        #region Id

        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;
        #endregion


        #region ReadRolesForPaths

        /// <summary>
        /// <para type="description">Indicate whether the roles and role bindings information can be read using GET roles call. If this field is set to false, GET call will not return the ACCESS related information as per RBAC. Even if this field is set to true, respective role bindings and roles information will be returned only for the user with &apos;auditor&apos; rights.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool ReadRolesForPaths
        {
            get { return _ReadRolesForPaths; }
            // An explicit false is told apart from an unbound ReadRolesForPaths only by this flag.
            set { _ReadRolesForPaths = value; _ReadRolesForPathsSpecified = true; }
        }

        private bool _ReadRolesForPaths;
        private bool _ReadRolesForPathsSpecified;
        #endregion


        #region IdentitySourceType

        /// <summary>
        /// <para type="description">Identity Source Type (active-directory-domain, automatic, etc.) to which the role binding is related to. If it is not set this role binding will be considered as local. :</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public RoleBinding.IdentitySourceTypeEnum IdentitySourceType
        {
            get { return _IdentitySourceType; }
            // Because an enum is a value type, an unbound IdentitySourceType reads as the enum's
            // default member. The flag is what marks it as supplied.
            set { _IdentitySourceType = value; _IdentitySourceTypeSpecified = true; }
        }

        private RoleBinding.IdentitySourceTypeEnum _IdentitySourceType;
        private bool _IdentitySourceTypeSpecified;
        #endregion


        #region Tags

        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        #endregion


        #endregion

        #region Cmdlet Overrides

        // Builds a fresh RoleBinding for each input record, then validates it and writes it to the
        // pipeline.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RoleBinding");

            var item = new RoleBinding();
            if (_DescriptionSpecified)
            {
                item.Description = Description;
            }
            if (_ResourceTypeSpecified)
            {
                item.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                item.Self = Self;
            }
            if (_IdentitySourceIdSpecified)
            {
                item.IdentitySourceId = IdentitySourceId;
            }
            if (_RevisionSpecified)
            {
                item.Revision = Revision;
            }
            if (_RolesForPathsSpecified)
            {
                item.RolesForPaths = RolesForPaths;
            }
            if (_DisplayNameSpecified)
            {
                item.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                item.Id = Id;
            }
            if (_ReadRolesForPathsSpecified)
            {
                item.ReadRolesForPaths = ReadRolesForPaths;
            }
            if (_IdentitySourceTypeSpecified)
            {
                item.IdentitySourceType = IdentitySourceType;
            }
            if (_TagsSpecified)
            {
                item.Tags = Tags;
            }
            
            // Validation is checked against the model's rules. Any failure is reported as
            // InvalidArgument, with the failing ValidationResult attached as the target object.
            var validationResults = item.Validate();

            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // Errors are written first, then this throw ends the command, so nothing reaches
                // the pipeline on failure.
                throw new System.ArgumentException();
            }
        
            WriteObject(item);
        }        

        #endregion
    }
}
