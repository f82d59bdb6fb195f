/*
 * Builds a RoleAssignmentPermissionConfig model holding a single boolean and emits it once the
 * model validates. The setter flags the value as bound, so ProcessRecord copies
 * AllowRoleAssignment only when the caller passed it and otherwise leaves the model's default.
 * Validation failures are written as InvalidArgument error records and then end the record with an
 * ArgumentException.
 */
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize;

#pragma warning disable 0108



namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    #pragma warning restore 0108

    [Cmdlet("Initialize","RoleAssignmentPermissionConfig", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(new System.Type[] { typeof(RoleAssignmentPermissionConfig) })]
    public class InitializeRoleAssignmentPermissionConfig : PSCmdlet
    {
        #region PowerShell Parameters

        #region AllowRoleAssignment

        /// <summary>
        /// <para type="description">Indicates whether admins are currently allowed to assign roles or features to other users. This value can be changed by super users (admins with the &apos;Enterprise_Admin&apos; role) by updating the &apos;external_role_assignment_permission_for_policy&apos; field.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool AllowRoleAssignment
        {
            get { return _AllowRoleAssignment; }
            // Without this flag, an omitted parameter and an explicit $false would look identical,
            // since both leave the field false.
            set { _AllowRoleAssignment = value; _AllowRoleAssignmentSpecified = true; }
        }

        private bool _AllowRoleAssignment;
        private bool _AllowRoleAssignmentSpecified;
        #endregion


        #endregion

        #region Cmdlet Overrides

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RoleAssignmentPermissionConfig");

            var item = new RoleAssignmentPermissionConfig();
            
            // For example, -AllowRoleAssignment $false sets the flag and copies false, while
            // omitting the parameter copies nothing.
            if (_AllowRoleAssignmentSpecified)
            {
                item.AllowRoleAssignment = AllowRoleAssignment;
            }

            
            var validationResults = item.Validate();

            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // This line is reached only when at least one validation result exists, so
                // WriteObject below runs only for a model with no results.
                throw new System.ArgumentException();
            }
        
            WriteObject(item);
        }        

        #endregion
    }
}
