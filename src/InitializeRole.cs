/*
 * Builds a Role model from a required Role identifier and an optional display name, then validates
 * and emits it. The cmdlet property Role maps to the model's _Role property, and the parameter
 * also accepts the alias _Role. Only bound parameters are copied. Validation failures become error
 * records followed by an ArgumentException, and a valid model goes to the pipeline.
 */
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize;

#pragma warning disable 0108



namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    #pragma warning restore 0108

    [Cmdlet("Initialize","Role", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(new System.Type[] { typeof(Role) })]
    public class InitializeRole : PSCmdlet
    {
        #region PowerShell Parameters

        #region RoleDisplayName

        /// <summary>
        /// <para type="description">Display Name of the Role </para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string RoleDisplayName
        {
            get { return _RoleDisplayName; }
            set { _RoleDisplayName = value; _RoleDisplayNameSpecified = true; }
        }

        private string _RoleDisplayName;
        private bool _RoleDisplayNameSpecified;
        #endregion


        #region Role

        /// <summary>
        /// <para type="description">Permission Identifier</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        [Alias("_Role")]
        public string Role
        {
            get { return __Role; }
            set { __Role = value; __RoleSpecified = true; }
        }

        private string __Role;
        private bool __RoleSpecified;
        #endregion


        #endregion

        #region Cmdlet Overrides

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Role");

            var item = new Role();
            
            // Role is mandatory, so in a normal PowerShell invocation, parameter binding sets this
            // flag before ProcessRecord runs.
            if (__RoleSpecified)
            {
                // The model names this property _Role, unlike the cmdlet parameter.
                item._Role = Role;
            }

            if (_RoleDisplayNameSpecified)
            {
                item.RoleDisplayName = RoleDisplayName;
            }

            
            // A null or empty result list counts as valid.
            var validationResults = item.Validate();

            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // Throwing after the loop reports every failure, not only the first, before the
                // record is aborted.
                throw new System.ArgumentException();
            }
        
            WriteObject(item);
        }        

        #endregion
    }
}
