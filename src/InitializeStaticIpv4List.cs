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
    /// CmdLet to create instance of EvteTo.Bindings.Nsx.Policy.Model.StaticIpv4List
    /// </summary>
    [Cmdlet("Initialize", "StaticIpv4List", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.StaticIpv4List))]
    public class InitializeStaticIpv4List : PSCmdlet
    {
        #region Cmdlet Parameters
        /// <summary>
        /// Backing field for IpList
        /// </summary>   
        private System.Collections.Generic.List<String> _IpList;
        /// <summary>
        /// Backing field bool value whether IpList is set or not
        /// </summary>
        private bool _IpListSpecified = false;

        /// <summary>
        /// List of IPv4 addresses for the assignment
        /// </summary>
        [Parameter(Mandatory = true)]      
        public System.Collections.Generic.List<String> IpList {
            get
            {
                return _IpList;
            }
            
            set
            {
                // Setting any value, null included, marks the parameter as bound.
                _IpList = value;
                _IpListSpecified = true;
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
        /// Default gateway for IP assignment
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
        /// Subnet mask for IP assignment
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
            WriteDebug(string.Format("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpv4List"));
            StaticIpv4List InitializedStaticIpv4List = new StaticIpv4List();
            
            // The assignment type is copied only when bound, leaving the constructor default
            // otherwise.
            if (this._IpAssignmentTypeSpecified)
            {
                InitializedStaticIpv4List.IpAssignmentType = IpAssignmentType;
            }
            if (this._IpListSpecified)
            {
                InitializedStaticIpv4List.IpList = IpList;
            }
            if (this._DefaultGatewaySpecified)
            {
                InitializedStaticIpv4List.DefaultGateway = DefaultGateway;
            }
            if (this._SubnetMaskSpecified)
            {
                InitializedStaticIpv4List.SubnetMask = SubnetMask;
            }
            // The object is checked as it stands after the copy above.
            var validationResult = InitializedStaticIpv4List.Validate();
            // Null and empty results both count as valid.
            if (validationResult != null && validationResult.Any())
            {
                foreach(var error in validationResult)
                {
                    // One error per failed rule, with the rule as target object, so every problem
                    // is shown before stopping.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }

                // The exception stops the command once all errors are out; no object is written.
                throw new ArgumentException();
            }
        
            // Reached only when validation found no failures.
            WriteObject(InitializedStaticIpv4List);
        }
    }
}
