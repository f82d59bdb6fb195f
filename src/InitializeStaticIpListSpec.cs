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
    /// CmdLet to create instance of EvteTo.Bindings.Nsx.Policy.Model.StaticIpListSpec
    /// </summary>
    [Cmdlet("Initialize", "StaticIpListSpec", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.StaticIpListSpec))]
    public class InitializeStaticIpListSpec : PSCmdlet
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
        /// IP addresses for the specified NSX resource type
        /// </summary>
        [Parameter(Mandatory = true)]      
        public System.Collections.Generic.List<String> IpList {
            get
            {
                return _IpList;
            }
            
            set
            {
                // The flag records that the caller bound this value, even when the value bound is
                // null, so a deliberate null can be told apart from an omitted parameter.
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
            WriteDebug(string.Format("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpListSpec"));
            StaticIpListSpec InitializedStaticIpListSpec = new StaticIpListSpec();
            
            // The resource type is copied only when the parameter was bound; otherwise the new
            // object keeps whatever default its constructor gives it.
            if (this._ResourceTypeSpecified)
            {
                InitializedStaticIpListSpec.ResourceType = ResourceType;
            }
            if (this._IpListSpecified)
            {
                InitializedStaticIpListSpec.IpList = IpList;
            }
            if (this._DefaultGatewaySpecified)
            {
                InitializedStaticIpListSpec.DefaultGateway = DefaultGateway;
            }
            if (this._SubnetMaskSpecified)
            {
                InitializedStaticIpListSpec.SubnetMask = SubnetMask;
            }
            // Validation runs on the object as it stands after the copy above.
            var validationResult = InitializedStaticIpListSpec.Validate();
            // A null result and an empty result both mean no rule failed, and the object is
            // written out.
            if (validationResult != null && validationResult.Any())
            {
                foreach(var error in validationResult)
                {
                    // Each failure becomes its own non-terminating error, with the failing rule
                    // attached as the target object, so every problem is reported and not just the
                    // first.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }

                // The throw comes only after all errors are written, so the caller sees each
                // message before the pipeline stops and no object is emitted.
                throw new ArgumentException();
            }
        
            // This is reached only when validation found nothing, so downstream commands never
            // receive an object that failed these checks.
            WriteObject(InitializedStaticIpListSpec);
        }
    }
}
