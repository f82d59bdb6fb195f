using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize;

#pragma warning disable 0108



namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    #pragma warning restore 0108

    /// <summary>
    /// Cmdlet that builds a RolesForPath entry tying a policy path to a list of roles.
    /// </summary>
    [Cmdlet("Initialize","RolesForPath", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(new System.Type[] { typeof(RolesForPath) })]
    public class InitializeRolesForPath : PSCmdlet
    {
        #region PowerShell Parameters

        #region Path

        /// <summary>
        /// <para type="description">Policy path / pattern identifying the category of NSX resources on which the security configuration will be applied. For NSX, the pattern will follow the policy path specifications given in the &apos;Policy Path&apos; sheet. Note that policy path pattern should neither contain any spaces before and after &apos;/&apos; delimiter.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Path
        {
            get { return _Path; }
            set { _Path = value; _PathSpecified = true; }
        }

        private string _Path;
        // Path and Roles are mandatory, so both of these flags are always true by the time
        // ProcessRecord runs.
        private bool _PathSpecified;
        #endregion


        #region Roles

        /// <summary>
        /// <para type="description">Roles and features which are associated with the policy path and the role binding.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<Role> Roles
        {
            get { return _Roles; }
            set { _Roles = value; _RolesSpecified = true; }
        }

        private List<Role> _Roles;
        private bool _RolesSpecified;
        #endregion


        #region DeletePath

        /// <summary>
        /// <para type="description">If &apos;delete_path&apos; is set to true, path binding will be deleted. This parameter is applicable only for admin operations.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool DeletePath
        {
            get { return _DeletePath; }
            set { _DeletePath = value; _DeletePathSpecified = true; }
        }

        private bool _DeletePath;
        private bool _DeletePathSpecified;
        #endregion


        #endregion

        #region Cmdlet Overrides

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RolesForPath");

            var item = new RolesForPath();
            
            if (_RolesSpecified)
            {
                // The same list instance the caller bound is assigned here.
                item.Roles = Roles;
            }

            if (_PathSpecified)
            {
                item.Path = Path;
            }

            // Leaving DeletePath out keeps the model default, which is different from an explicit
            // false.
            if (_DeletePathSpecified)
            {
                item.DeletePath = DeletePath;
            }

            
            // The model's own rules decide whether the path and roles are acceptable. This cmdlet
            // does not check their contents itself.
            var validationResults = item.Validate();

            if (validationResults != null && validationResults.Any())
            {
                foreach(var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                throw new System.ArgumentException();
            }
        
            WriteObject(item);
        }        

        #endregion
    }
}
