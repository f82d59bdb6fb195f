/*
 * Turns PowerShell parameters into a Tier1Interface model object and writes it to the pipeline.
 * Every parameter setter stores its value and raises a matching Specified flag. ProcessRecord then
 * creates a fresh model, copies across only the flagged values, and asks the model to validate
 * itself. If validation returns any errors, each is written as its own error record and an
 * ArgumentException ends the command; otherwise the model is the output. The flags are what let an
 * omitted parameter differ from one passed with a default-looking value such as 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Binding.OpenApi.Model;
using VSAPI = EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Exposed to PowerShell as Initialize-Tier1Interface; it does not take part in confirmation
    /// prompts, and OutputType declares the model type that ProcessRecord writes.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Tier1Interface", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Tier1Interface))]
    public class InitializeTier1Interface : PSCmdlet
    {
        #region Private Members

        /// <summary>
        /// Each value field is paired with a bool that only its property setter sets to true, and
        /// ProcessRecord reads the pair. Adding a parameter therefore needs both fields, a setter
        /// that raises the flag, and a matching if block in ProcessRecord, or the value never
        /// reaches the model.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private string _SegmentPath;
        private bool _SegmentPathSpecified;
        private string _DhcpRelayPath;
        private bool _DhcpRelayPathSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Tier1Interface.AdminStateEnum _AdminState;
        private bool _AdminStateSpecified;
        /// <summary>
        /// An int defaults to 0, so the flag is what separates -Mtu 0 from no -Mtu: with -Mtu 0 the
        /// flag is true and 0 is copied to the model, while an omitted -Mtu leaves the model's own
        /// initial value in place.
        /// </summary>
        private int _Mtu;
        private bool _MtuSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// This field and the UrpfMode parameter use the enum nested in Tier0Interface, so values
        /// passed to -UrpfMode are bound against that enum's member names.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Tier0Interface.UrpfModeEnum _UrpfMode;
        private bool _UrpfModeSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.InterfaceSubnet> _Subnets;
        private bool _SubnetsSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<string> _Ipv6ProfilePaths;
        private bool _Ipv6ProfilePathsSpecified;

        #endregion

        #region Public Members

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        
        /// <summary>
        /// As a mandatory parameter, PowerShell will not run ProcessRecord without -SegmentPath,
        /// prompting when interactive, and by default it refuses $null or an empty string for it.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string SegmentPath
        {
            get { return _SegmentPath; }
            set
            {
                _SegmentPath = value;
                _SegmentPathSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string DhcpRelayPath
        {
            get { return _DhcpRelayPath; }
            set
            {
                _DhcpRelayPath = value;
                _DhcpRelayPathSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Tier1Interface.AdminStateEnum AdminState
        {
            get { return _AdminState; }
            set
            {
                _AdminState = value;
                _AdminStateSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public int Mtu
        {
            get { return _Mtu; }
            set
            {
                _Mtu = value;
                _MtuSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Tier0Interface.UrpfModeEnum UrpfMode
        {
            get { return _UrpfMode; }
            set
            {
                _UrpfMode = value;
                _UrpfModeSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        
        /// <summary>
        /// Also mandatory: binding rejects $null and, by default, an empty list, so when the
        /// command runs the model is given the non-empty list that was supplied.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.InterfaceSubnet> Subnets
        {
            get { return _Subnets; }
            set
            {
                _Subnets = value;
                _SubnetsSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public List<string> Ipv6ProfilePaths
        {
            get { return _Ipv6ProfilePaths; }
            set
            {
                _Ipv6ProfilePaths = value;
                _Ipv6ProfilePathsSpecified = true;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Runs once per input record; no parameter here reads from the pipeline, so a normal call
        /// runs it once. The steps run in a fixed order: build, copy flagged values, validate, then
        /// write.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Written only when debug output is enabled, for example with -Debug.
            base.WriteDebug(string.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.Tier1Interface"));

            // A new model on each call keeps results independent; properties whose flag is false
            // keep whatever the model's constructor gives them.
            var objToProcess = new EvteTo.Bindings.Nsx.Policy.Model.Tier1Interface();
            if (_DescriptionSpecified)
            {
                objToProcess.Description = Description;
            }
            if (_SegmentPathSpecified)
            {
                objToProcess.SegmentPath = SegmentPath;
            }
            if (_DhcpRelayPathSpecified)
            {
                objToProcess.DhcpRelayPath = DhcpRelayPath;
            }
            if (_SelfSpecified)
            {
                objToProcess.Self = Self;
            }
            if (_AdminStateSpecified)
            {
                // An enum also has a zero default, so the flag again keeps an explicit -AdminState
                // apart from none given.
                objToProcess.AdminState = AdminState;
            }
            if (_MtuSpecified)
            {
                objToProcess.Mtu = Mtu;
            }
            if (_DisplayNameSpecified)
            {
                objToProcess.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                objToProcess.Children = Children;
            }
            if (_UrpfModeSpecified)
            {
                objToProcess.UrpfMode = UrpfMode;
            }
            if (_TagsSpecified)
            {
                objToProcess.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                objToProcess.ResourceType = ResourceType;
            }
            if (_SubnetsSpecified)
            {
                objToProcess.Subnets = Subnets;
            }
            if (_RevisionSpecified)
            {
                objToProcess.Revision = Revision;
            }
            if (_IdSpecified)
            {
                objToProcess.Id = Id;
            }
            if (_Ipv6ProfilePathsSpecified)
            {
                objToProcess.Ipv6ProfilePaths = Ipv6ProfilePaths;
            }

            // Validate is the model's own check. Its result is read as a sequence of errors that
            // each carry an ErrorMessage, and both null and an empty sequence count as success.
            var output = objToProcess.Validate();
            if (output != null && output.Any())
            {
                foreach (var error in output)
                {
                    // Each error becomes a non-terminating ErrorRecord with category
                    // InvalidArgument, the validation error as its target object and an empty
                    // error id, so the caller sees every problem rather than only the first.
                    base.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                // The bare exception then stops the command so no invalid model reaches the
                // output; it carries no message, and the detail lives in the error records above.
                throw new ArgumentException();
            }

            // Reached only when validation returned nothing; the model is written once as this
            // record's output.
            base.WriteObject(objToProcess);
        }

        #endregion
    }
}
