using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// CmdLet to create instance of EvteTo.Bindings.Nsx.Policy.Model.StaticIpv4MacList
    /// </summary>
    [Cmdlet("Initialize", "StaticIpv4MacList", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.StaticIpv4MacList))]
    public class InitializeStaticIpv4MacList : PSCmdlet
    {
        #region Cmdlet Parameters
        /// <summary>
        /// Backing field for IpMacList
        /// </summary>   
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IpMacPair> _IpMacList;
        /// <summary>
        /// Backing field bool value whether IpMacList is set or not
        /// </summary>
        private bool _IpMacListSpecified = false;

        /// <summary>
        /// List of IP to MAC mapping for the assignment.
        /// </summary>
        [Parameter(Mandatory = true)]      
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IpMacPair> IpMacList {
            get
            {
                return _IpMacList;
            }
            
            set
            {
                // The flag marks the parameter as bound on any assignment, including null.
                _IpMacList = value;
                _IpMacListSpecified = true;
            }
        } 
        /// <summary>
        /// Backing field for DefaultGateway
        /// </summary>   
        private string _DefaultGateway;
        /// <summary>
        /// Backing field bool value whether DefaultGateway is set or not
        /// </summary>
        private bool _DefaultGatewaySpecified = false;

        /// <summary>
        /// Gateway address for IP assignment.
        /// </summary>
        [Parameter(Mandatory = true)]      
        public string DefaultGateway {
            get
            {
                return _DefaultGateway;
            }
            
            set
            {
                _DefaultGateway = value;
                _DefaultGatewaySpecified = true;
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
        /// <summary>
        /// Backing field for SubnetMask
        /// </summary>   
        private string _SubnetMask;
        /// <summary>
        /// Backing field bool value whether SubnetMask is set or not
        /// </summary>
        private bool _SubnetMaskSpecified = false;

        /// <summary>
        /// Subnet mask for IP assignment.
        /// </summary>
        [Parameter(Mandatory = true)]      
        public string SubnetMask {
            get
            {
                return _SubnetMask;
            }
            
            set
            {
                _SubnetMask = value;
                _SubnetMaskSpecified = true;
            }
        } 
#endregion

        /// <summary>
        /// Cmdlet process record
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug(string.Format("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpv4MacList"));
            StaticIpv4MacList InitializedStaticIpv4MacList = new StaticIpv4MacList();
            
            // The assignment type is applied only when bound, so the constructor default is kept
            // otherwise.
            if (this._IpAssignmentTypeSpecified)
            {
                InitializedStaticIpv4MacList.IpAssignmentType = IpAssignmentType;
            }
            if (this._IpMacListSpecified)
            {
                InitializedStaticIpv4MacList.IpMacList = IpMacList;
            }
            if (this._DefaultGatewaySpecified)
            {
                InitializedStaticIpv4MacList.DefaultGateway = DefaultGateway;
            }
            if (this._SubnetMaskSpecified)
            {
                InitializedStaticIpv4MacList.SubnetMask = SubnetMask;
            }
            var validationResult = InitializedStaticIpv4MacList.Validate();
            // Null or empty means every rule passed.
            if (validationResult != null && validationResult.Any())
            {
                foreach(var error in validationResult)
                {
                    // Each failure is reported on its own with the failing rule as target object,
                    // so all are visible together.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }

                // The throw comes after all reports and prevents an invalid object from reaching
                // the pipeline.
                throw new ArgumentException();
            }
        
            // Only a fully validated object is emitted here.
            WriteObject(InitializedStaticIpv4MacList);
        }
    }
}
