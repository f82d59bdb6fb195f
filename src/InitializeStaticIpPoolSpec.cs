using Newtonsoft.Json;
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// CmdLet to create instance of EvteTo.Bindings.Nsx.Policy.Model.StaticIpPoolSpec
    /// </summary>
    [Cmdlet("Initialize", "StaticIpPoolSpec", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.StaticIpPoolSpec))]
    public class InitializeStaticIpPoolSpec : PSCmdlet
    {
        #region Cmdlet Parameters
        /// <summary>
        /// Backing field for ResourceType
        /// </summary>   
        private EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec.ResourceTypeEnum _ResourceType;
        /// <summary>
        /// Backing field bool value whether ResourceType is set or not
        /// </summary>
        private bool _ResourceTypeSpecified = false;

        /// <summary>
        /// NSX Resource type for the IP assignment
        /// </summary>
        [Parameter(Mandatory = true)]      
        public EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec.ResourceTypeEnum ResourceType {
            get
            {
                return _ResourceType;
            }
            
            set
            {
                // Any assignment marks the value as bound, null included.
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        } 
        /// <summary>
        /// Backing field for IpPoolId
        /// </summary>   
        private string _IpPoolId;
        /// <summary>
        /// Backing field bool value whether IpPoolId is set or not
        /// </summary>
        private bool _IpPoolIdSpecified = false;

        /// <summary>
        /// Path of the policy IP pool to allocate the IP from
        /// </summary>
        [Parameter(Mandatory = true)]      
        public string IpPoolId {
            get
            {
                return _IpPoolId;
            }
            
            set
            {
                _IpPoolId = value;
                _IpPoolIdSpecified = true;
            }
        } 
#endregion

        /// <summary>
        /// Cmdlet process record
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug(string.Format("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpPoolSpec"));
            StaticIpPoolSpec InitializedStaticIpPoolSpec = new StaticIpPoolSpec();
            
            // The resource type is applied only if bound, so an unbound parameter never overwrites
            // the constructor default.
            if (this._ResourceTypeSpecified)
            {
                InitializedStaticIpPoolSpec.ResourceType = ResourceType;
            }
            if (this._IpPoolIdSpecified)
            {
                InitializedStaticIpPoolSpec.IpPoolId = IpPoolId;
            }
            var validationResult = InitializedStaticIpPoolSpec.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach(var error in validationResult)
                {
                    // One error per failed rule, each carrying the rule as target object, so all
                    // problems surface together.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }

                // The exception follows the reported errors and stops the command without emitting
                // the object.
                throw new ArgumentException();
            }
        
            // Reached only when validation returned null or nothing.
            WriteObject(InitializedStaticIpPoolSpec);
        }
    }
}
