using Newtonsoft.Json;
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// CmdLet to create instance of EvteTo.Bindings.Nsx.Policy.Model.StaticIpv4Pool
    /// </summary>
    [Cmdlet("Initialize", "StaticIpv4Pool", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.StaticIpv4Pool))]
    public class InitializeStaticIpv4Pool : PSCmdlet
    {
        #region Cmdlet Parameters
        /// <summary>
        /// Backing field for IpPool
        /// </summary>   
        private string _IpPool;
        /// <summary>
        /// Backing field bool value whether IpPool is set or not
        /// </summary>
        private bool _IpPoolSpecified = false;

        /// <summary>
        /// Path of the policy IP pool to allocate the IP from
        /// </summary>
        [Parameter(Mandatory = true)]      
        public string IpPool {
            get
            {
                return _IpPool;
            }
            
            set
            {
                // Any assignment, null included, marks the pool value as bound.
                _IpPool = value;
                _IpPoolSpecified = true;
            }
        } 
        /// <summary>
        /// Backing field for IpAssignmentType
        /// </summary>   
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec.IpAssignmentTypeEnum _IpAssignmentType;
        /// <summary>
        /// Backing field bool value whether IpAssignmentType is set or not
        /// </summary>
        private bool _IpAssignmentTypeSpecified = false;

        /// <summary>
        /// Indicates static IPv4 assignment
        /// </summary>
        [Parameter(Mandatory = true)]      
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec.IpAssignmentTypeEnum IpAssignmentType {
            get
            {
                return _IpAssignmentType;
            }
            
            set
            {
                _IpAssignmentType = value;
                _IpAssignmentTypeSpecified = true;
            }
        } 
#endregion

        /// <summary>
        /// Cmdlet process record
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug(string.Format("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpv4Pool"));
            StaticIpv4Pool InitializedStaticIpv4Pool = new StaticIpv4Pool();
            
            // The assignment type is copied only if bound; otherwise the constructor default
            // remains.
            if (this._IpAssignmentTypeSpecified)
            {
                InitializedStaticIpv4Pool.IpAssignmentType = IpAssignmentType;
            }
            if (this._IpPoolSpecified)
            {
                InitializedStaticIpv4Pool.IpPool = IpPool;
            }
            var validationResult = InitializedStaticIpv4Pool.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach(var error in validationResult)
                {
                    // Every failed rule gets its own error, with the rule as target object, before
                    // the command stops.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }

                // Throwing after reporting ends the command without writing the object.
                throw new ArgumentException();
            }
        
            // Reached only when validation returned null or no results.
            WriteObject(InitializedStaticIpv4Pool);
        }
    }
}
