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
    /// CmdLet to create instance of EvteTo.Bindings.Nsx.Policy.Model.StaticIpMacListSpec
    /// </summary>
    [Cmdlet("Initialize", "StaticIpMacListSpec", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.StaticIpMacListSpec))]
    public class InitializeStaticIpMacListSpec : PSCmdlet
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
        /// IP to MAC mapping for the specified NSX resource type
        /// </summary>
        [Parameter(Mandatory = true)]      
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IpMacPair> IpMacList {
            get
            {
                return _IpMacList;
            }
            
            set
            {
                // The flag is set on every assignment, including null, so binding the parameter is
                // what counts, not the value given.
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
        /// Default gateway to be used in the address distribution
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
        /// Backing field for ResourceType
        /// </summary>   
        private EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec.ResourceTypeEnum _ResourceType;
        /// <summary>
        /// Backing field bool value whether ResourceType is set or not
        /// </summary>
        private bool _ResourceTypeSpecified = false;

        /// <summary>
        /// NSX resource type for the IP assignment
        /// </summary>
        [Parameter(Mandatory = true)]      
        public EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec.ResourceTypeEnum ResourceType {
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
        /// Backing field for SubnetMask
        /// </summary>   
        private string _SubnetMask;
        /// <summary>
        /// Backing field bool value whether SubnetMask is set or not
        /// </summary>
        private bool _SubnetMaskSpecified = false;

        /// <summary>
        /// Subnet mask to be used in the address distribution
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
            WriteDebug(string.Format("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpMacListSpec"));
            StaticIpMacListSpec InitializedStaticIpMacListSpec = new StaticIpMacListSpec();
            
            // The resource type is copied only when it was bound, leaving the constructor default
            // in place otherwise.
            if (this._ResourceTypeSpecified)
            {
                InitializedStaticIpMacListSpec.ResourceType = ResourceType;
            }
            if (this._IpMacListSpecified)
            {
                InitializedStaticIpMacListSpec.IpMacList = IpMacList;
            }
            if (this._DefaultGatewaySpecified)
            {
                InitializedStaticIpMacListSpec.DefaultGateway = DefaultGateway;
            }
            if (this._SubnetMaskSpecified)
            {
                InitializedStaticIpMacListSpec.SubnetMask = SubnetMask;
            }
            // Validation is applied to the object as filled so far.
            var validationResult = InitializedStaticIpMacListSpec.Validate();
            // Null or empty results both mean the object passed and may be emitted.
            if (validationResult != null && validationResult.Any())
            {
                foreach(var error in validationResult)
                {
                    // Every failed rule is reported separately, carrying the rule itself as target
                    // object, before the command gives up.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }

                // Throwing after the loop ends the command once all messages are out, so nothing
                // is written to the pipeline for an invalid object.
                throw new ArgumentException();
            }
        
            // Only an object with no validation failures gets here.
            WriteObject(InitializedStaticIpMacListSpec);
        }
    }
}
