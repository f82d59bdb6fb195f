
/*
 * Turns cmdlet parameters into one LBVirtualServer model per pipeline input, validates it, and
 * writes it to the output. Every parameter is backed by a field and a Specified flag that its
 * setter raises; ProcessRecord walks the flags and copies only raised ones, so unbound optional
 * settings are never assigned and the model's defaults remain. IpAddress, Ports and
 * ApplicationProfilePath are mandatory, and ClientSslProfileBinding is the only parameter fed from
 * the pipeline. Validation errors are written individually, then an exception ends the run with
 * nothing emitted.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "LBVirtualServer", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBVirtualServer))]
    public class InitializeLBVirtualServer : PSCmdlet
    {

        /// <summary>
        /// The SSL binding and its flag persist across ProcessRecord calls on the same cmdlet
        /// instance, so each piped binding replaces the previous one while the flag stays raised.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfileBinding _ClientSslProfileBinding;
        private bool _ClientSslProfileBindingSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        private string _LbPersistenceProfilePath;
        private bool _LbPersistenceProfilePathSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _LbServicePath;
        private bool _LbServicePathSpecified;
        /// <summary>
        /// List fields hold whatever list was bound, including null; the flag, not a null check,
        /// decides whether the model receives it.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private System.Collections.Generic.List<string> _DefaultPoolMemberPorts;
        private bool _DefaultPoolMemberPortsSpecified;
        /// <summary>
        /// Numeric limits carry no range check in this cmdlet: 0 or a negative value is copied as
        /// given and left for Validate to judge.
        /// </summary>
        private long _MaxNewConnectionRate;
        private bool _MaxNewConnectionRateSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _SorryPoolPath;
        private bool _SorryPoolPathSpecified;
        private System.Collections.Generic.List<string> _Ports;
        private bool _PortsSpecified;
        private bool _Enabled;
        private bool _EnabledSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.LBServerSslProfileBinding _ServerSslProfileBinding;
        private bool _ServerSslProfileBindingSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.LBRule> _Rules;
        private bool _RulesSpecified;
        private bool _LogSignificantEventOnly;
        private bool _LogSignificantEventOnlySpecified;
        private long _MaxConcurrentConnections;
        private bool _MaxConcurrentConnectionsSpecified;
        private string _PoolPath;
        private bool _PoolPathSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.LBAccessListControl _AccessListControl;
        private bool _AccessListControlSpecified;
        /// <summary>
        /// Because the flag rather than the value drives copying, -Revision 0 is still assigned to
        /// the model, whereas omitting Revision leaves the model's value unset by this cmdlet.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _IpAddress;
        private bool _IpAddressSpecified;
        private string _Id;
        private bool _IdSpecified;
        private string _ApplicationProfilePath;
        private bool _ApplicationProfilePathSpecified;
        private bool _AccessLogEnabled;
        private bool _AccessLogEnabledSpecified;

        
        /// <summary>
        /// ValueFromPipeline makes PowerShell bind each incoming LBClientSslProfileBinding here and
        /// call ProcessRecord once per object; piping two bindings with the same -IpAddress, -Ports
        /// and -ApplicationProfilePath yields two virtual server models that differ in this field.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfileBinding ClientSslProfileBinding
        {
            get { return _ClientSslProfileBinding; }
            set { _ClientSslProfileBinding = value; _ClientSslProfileBindingSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public string LbPersistenceProfilePath
        {
            get { return _LbPersistenceProfilePath; }
            set { _LbPersistenceProfilePath = value; _LbPersistenceProfilePathSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public string LbServicePath
        {
            get { return _LbServicePath; }
            set { _LbServicePath = value; _LbServicePathSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> DefaultPoolMemberPorts
        {
            get { return _DefaultPoolMemberPorts; }
            set { _DefaultPoolMemberPorts = value; _DefaultPoolMemberPortsSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public long MaxNewConnectionRate
        {
            get { return _MaxNewConnectionRate; }
            set { _MaxNewConnectionRate = value; _MaxNewConnectionRateSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public string SorryPoolPath
        {
            get { return _SorryPoolPath; }
            set { _SorryPoolPath = value; _SorryPoolPathSpecified = true; }
        }
        
        /// <summary>
        /// Mandatory, so PowerShell demands Ports before any record is processed; the whole list is
        /// handed to the model as one value.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<string> Ports
        {
            get { return _Ports; }
            set { _Ports = value; _PortsSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; _EnabledSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBServerSslProfileBinding ServerSslProfileBinding
        {
            get { return _ServerSslProfileBinding; }
            set { _ServerSslProfileBinding = value; _ServerSslProfileBindingSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.LBRule> Rules
        {
            get { return _Rules; }
            set { _Rules = value; _RulesSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public bool LogSignificantEventOnly
        {
            get { return _LogSignificantEventOnly; }
            set { _LogSignificantEventOnly = value; _LogSignificantEventOnlySpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public long MaxConcurrentConnections
        {
            get { return _MaxConcurrentConnections; }
            set { _MaxConcurrentConnections = value; _MaxConcurrentConnectionsSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public string PoolPath
        {
            get { return _PoolPath; }
            set { _PoolPath = value; _PoolPathSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBAccessListControl AccessListControl
        {
            get { return _AccessListControl; }
            set { _AccessListControl = value; _AccessListControlSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        
        /// <summary>
        /// IpAddress is taken as a plain string with no format check here; a malformed address
        /// reaches the model and only Validate may flag it.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string IpAddress
        {
            get { return _IpAddress; }
            set { _IpAddress = value; _IpAddressSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        
        /// <summary>
        /// Last of the three mandatory parameters; with IpAddress and Ports it must come from the
        /// command line, since none of them accepts pipeline input.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ApplicationProfilePath
        {
            get { return _ApplicationProfilePath; }
            set { _ApplicationProfilePath = value; _ApplicationProfilePathSpecified = true; }
        }
        
        /// <summary>
        /// Like every bool here, an explicit -AccessLogEnabled:$false sets the flag and is copied,
        /// which differs from omitting the parameter.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool AccessLogEnabled
        {
            get { return _AccessLogEnabled; }
            set { _AccessLogEnabled = value; _AccessLogEnabledSpecified = true; }
        }
        
/// <summary>
/// Builds a fresh model on every call rather than reusing one, while parameter fields and flags
/// carry over between calls.
/// </summary>
protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBVirtualServer");

var model = new EvteTo.Bindings.Nsx.Policy.Model.LBVirtualServer();
// The copy order follows the field declarations; each assignment is guarded only by its own flag,
// so any mix of bound optional parameters produces a partially filled model.
if (_ClientSslProfileBindingSpecified)
{
    model.ClientSslProfileBinding = ClientSslProfileBinding;
}
if (_DescriptionSpecified)
{
    model.Description = Description;
}
if (_LbPersistenceProfilePathSpecified)
{
    model.LbPersistenceProfilePath = LbPersistenceProfilePath;
}
if (_SelfSpecified)
{
    model.Self = Self;
}
if (_DisplayNameSpecified)
{
    model.DisplayName = DisplayName;
}
if (_LbServicePathSpecified)
{
    model.LbServicePath = LbServicePath;
}
if (_ChildrenSpecified)
{
    model.Children = Children;
}
if (_DefaultPoolMemberPortsSpecified)
{
    model.DefaultPoolMemberPorts = DefaultPoolMemberPorts;
}
if (_MaxNewConnectionRateSpecified)
{
    model.MaxNewConnectionRate = MaxNewConnectionRate;
}
if (_TagsSpecified)
{
    model.Tags = Tags;
}
if (_SorryPoolPathSpecified)
{
    model.SorryPoolPath = SorryPoolPath;
}
// Ports is mandatory, so under normal invocation this flag is true here; the guard matches the
// pattern used for optional fields.
if (_PortsSpecified)
{
    model.Ports = Ports;
}
if (_EnabledSpecified)
{
    model.Enabled = Enabled;
}
if (_ResourceTypeSpecified)
{
    model.ResourceType = ResourceType;
}
if (_ServerSslProfileBindingSpecified)
{
    model.ServerSslProfileBinding = ServerSslProfileBinding;
}
if (_RulesSpecified)
{
    model.Rules = Rules;
}
if (_LogSignificantEventOnlySpecified)
{
    model.LogSignificantEventOnly = LogSignificantEventOnly;
}
if (_MaxConcurrentConnectionsSpecified)
{
    model.MaxConcurrentConnections = MaxConcurrentConnections;
}
if (_PoolPathSpecified)
{
    model.PoolPath = PoolPath;
}
if (_AccessListControlSpecified)
{
    model.AccessListControl = AccessListControl;
}
if (_RevisionSpecified)
{
    model.Revision = Revision;
}
if (_IpAddressSpecified)
{
    model.IpAddress = IpAddress;
}
if (_IdSpecified)
{
    model.Id = Id;
}
if (_ApplicationProfilePathSpecified)
{
    model.ApplicationProfilePath = ApplicationProfilePath;
}
if (_AccessLogEnabledSpecified)
{
    model.AccessLogEnabled = AccessLogEnabled;
}


// Validate sees the model only after every bound field is set, so whatever it checks applies to
// the full combination of bound fields; a null return counts as valid.
var errors = model.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    // Each error becomes its own non-terminating record with an empty error id,
                    // InvalidArgument category, and the error object as target, letting callers
                    // inspect every failure.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // Thrown after all errors are written; it carries no message of its own and
                // terminates the command, so no model from this record reaches WriteObject.
                throw new ArgumentException();
            }

            // Reached only when Validate returned null or an empty set; the model is emitted as a
            // single object.
            WriteObject(model);
        }
    }
    
}
