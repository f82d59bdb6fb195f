/*
 * Builds a port mirroring profile model object from cmdlet parameters and writes it to the
 * PowerShell pipeline. Every parameter is a property paired with a private value field and a
 * "Specified" flag, and only the setter raises that flag. ProcessRecord creates an empty model and
 * copies across only the values whose flag is set, so omitted parameters keep whatever the new
 * model already holds. It then runs the model's own Validate and emits the object only if no
 * results come back. Otherwise it reports each result as an error and stops with an exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Runtime;
    using System.Web;
    using System.Xml.Serialization;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "PortMirroringProfile", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PortMirroringProfile))]
    public class InitializePortMirroringProfile : PSCmdlet
    {
        /// <summary>
        /// PowerShell calls this setter only when the caller names the parameter, so raising the
        /// flag here is how ProcessRecord later tells "not supplied" apart from "supplied with the
        /// enum's default value". Every other parameter below uses the same setter-plus-flag
        /// pattern.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PortMirroringProfile.TcpIpStackEnum TcpIpStack
        {
            get { return _TcpIpStack; }
            set
            {
                _TcpIpStack = value;
                _TcpIpStackSpecified = true;
            }
        }
        EvteTo.Bindings.Nsx.Policy.Model.PortMirroringProfile.TcpIpStackEnum _TcpIpStack;

        /// <summary>
        /// Starts false and is only ever set to true. PowerShell creates a new cmdlet instance for
        /// each invocation, so a value from one call never leaks into the next.
        /// </summary>
        bool _TcpIpStackSpecified;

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
        string _Description;

        bool _DescriptionSpecified;

        /// <summary>
        /// Because an int cannot be null, the flag is the only record of intent: "-SnapLength 0"
        /// sets the flag and writes 0 into the model, while leaving the parameter out writes
        /// nothing.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int SnapLength
        {
            get { return _SnapLength; }
            set
            {
                _SnapLength = value;
                _SnapLengthSpecified = true;
            }
        }
        int _SnapLength;

        bool _SnapLengthSpecified;

        [Parameter(Mandatory = false)]
        public List<string> DestinationPnics
        {
            get { return _DestinationPnics; }
            set
            {
                _DestinationPnics = value;
                _DestinationPnicsSpecified = true;
            }
        }
        List<string> _DestinationPnics;

        bool _DestinationPnicsSpecified;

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
        EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PortMirroringProfile.DirectionEnum Direction
        {
            get { return _Direction; }
            set
            {
                _Direction = value;
                _DirectionSpecified = true;
            }
        }
        EvteTo.Bindings.Nsx.Policy.Model.PortMirroringProfile.DirectionEnum _Direction;

        bool _DirectionSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PortMirroringProfile.EncapsulationTypeEnum EncapsulationType
        {
            get { return _EncapsulationType; }
            set
            {
                _EncapsulationType = value;
                _EncapsulationTypeSpecified = true;
            }
        }
        EvteTo.Bindings.Nsx.Policy.Model.PortMirroringProfile.EncapsulationTypeEnum _EncapsulationType;

        bool _EncapsulationTypeSpecified;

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
        string _DisplayName;

        bool _DisplayNameSpecified;

        /// <summary>
        /// PowerShell converts the argument to uint before this setter runs. A negative number
        /// fails that conversion during binding, so neither the field nor the flag changes.
        /// </summary>
        [Parameter(Mandatory = false)]
        public uint GreKey
        {
            get { return _GreKey; }
            set
            {
                _GreKey = value;
                _GreKeySpecified = true;
            }
        }
        uint _GreKey;

        bool _GreKeySpecified;

        /// <summary>
        /// This is a plain bool rather than a switch, so the caller must give a value, as in
        /// "-PreserveOriginalVlan $false". The flag lets an explicit false reach the model instead
        /// of being treated as "not given".
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool PreserveOriginalVlan
        {
            get { return _PreserveOriginalVlan; }
            set
            {
                _PreserveOriginalVlan = value;
                _PreserveOriginalVlanSpecified = true;
            }
        }
        bool _PreserveOriginalVlan;

        bool _PreserveOriginalVlanSpecified;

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
        List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.PortMirrorFilter> PortMirroringFilters
        {
            get { return _PortMirroringFilters; }
            set
            {
                _PortMirroringFilters = value;
                _PortMirroringFiltersSpecified = true;
            }
        }
        List<EvteTo.Bindings.Nsx.Policy.Model.PortMirrorFilter> _PortMirroringFilters;

        bool _PortMirroringFiltersSpecified;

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
        List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        bool _TagsSpecified;

        /// <summary>
        /// Same binding rule as GreKey: only non-negative whole numbers that fit in a uint get past
        /// parameter binding into this setter.
        /// </summary>
        [Parameter(Mandatory = false)]
        public uint ErspanId
        {
            get { return _ErspanId; }
            set
            {
                _ErspanId = value;
                _ErspanIdSpecified = true;
            }
        }
        uint _ErspanId;

        bool _ErspanIdSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PortMirroringProfile.ProfileTypeEnum ProfileType
        {
            get { return _ProfileType; }
            set
            {
                _ProfileType = value;
                _ProfileTypeSpecified = true;
            }
        }
        EvteTo.Bindings.Nsx.Policy.Model.PortMirroringProfile.ProfileTypeEnum _ProfileType;

        bool _ProfileTypeSpecified;

        /// <summary>
        /// Declared as long, so any range check on the VLAN number is left to the model's Validate
        /// call, not to parameter binding.
        /// </summary>
        [Parameter(Mandatory = false)]
        public long EncapsulationVlanId
        {
            get { return _EncapsulationVlanId; }
            set
            {
                _EncapsulationVlanId = value;
                _EncapsulationVlanIdSpecified = true;
            }
        }
        long _EncapsulationVlanId;

        bool _EncapsulationVlanIdSpecified;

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
        string _ResourceType;

        bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public List<long> SourceVlanIds
        {
            get { return _SourceVlanIds; }
            set
            {
                _SourceVlanIds = value;
                _SourceVlanIdsSpecified = true;
            }
        }
        List<long> _SourceVlanIds;

        bool _SourceVlanIdsSpecified;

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
        int _Revision;

        bool _RevisionSpecified;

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
        string _Id;

        bool _IdSpecified;

        /// <summary>
        /// This is the only mandatory parameter in the cmdlet. PowerShell will not run
        /// ProcessRecord until the parameter is bound, so its flag is already true when the copy
        /// step reaches it.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string DestinationGroup
        {
            get { return _DestinationGroup; }
            set
            {
                _DestinationGroup = value;
                _DestinationGroupSpecified = true;
            }
        }
        string _DestinationGroup;

        bool _DestinationGroupSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PortMirroringProfile.FilterActionEnum FilterAction
        {
            get { return _FilterAction; }
            set
            {
                _FilterAction = value;
                _FilterActionSpecified = true;
            }
        }
        EvteTo.Bindings.Nsx.Policy.Model.PortMirroringProfile.FilterActionEnum _FilterAction;

        bool _FilterActionSpecified;

        /// <summary>
        /// Runs after all parameters are bound. It copies the flagged values into a new model, asks
        /// the model to validate itself and then either writes the object or raises errors. No
        /// other method in the class takes part.
        /// </summary>
        protected override void
        ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PortMirroringProfile");

            // A new model is created on every call, so properties the caller skipped keep their
            // values from construction rather than from any earlier output.
            EvteTo.Bindings.Nsx.Policy.Model.PortMirroringProfile data = new EvteTo.Bindings.Nsx.Policy.Model.PortMirroringProfile();
            // Each copy is guarded by its flag, so only the properties the caller named are
            // assigned on the model. Assignment order follows the parameter declarations, and each
            // line touches a different property, so reordering them does not change the result.
            if (_TcpIpStackSpecified) { data.TcpIpStack = TcpIpStack; };
            if (_DescriptionSpecified) { data.Description = Description; };
            if (_SnapLengthSpecified) { data.SnapLength = SnapLength; };
            if (_DestinationPnicsSpecified) { data.DestinationPnics = DestinationPnics; };
            if (_SelfSpecified) { data.Self = Self; };
            if (_DirectionSpecified) { data.Direction = Direction; };
            if (_EncapsulationTypeSpecified) { data.EncapsulationType = EncapsulationType; };
            if (_DisplayNameSpecified) { data.DisplayName = DisplayName; };
            if (_GreKeySpecified) { data.GreKey = GreKey; };
            if (_PreserveOriginalVlanSpecified) { data.PreserveOriginalVlan = PreserveOriginalVlan; };
            if (_ChildrenSpecified) { data.Children = Children; };
            if (_PortMirroringFiltersSpecified) { data.PortMirroringFilters = PortMirroringFilters; };
            if (_TagsSpecified) { data.Tags = Tags; };
            if (_ErspanIdSpecified) { data.ErspanId = ErspanId; };
            if (_ProfileTypeSpecified) { data.ProfileType = ProfileType; };
            if (_EncapsulationVlanIdSpecified) { data.EncapsulationVlanId = EncapsulationVlanId; };
            if (_ResourceTypeSpecified) { data.ResourceType = ResourceType; };
            if (_SourceVlanIdsSpecified) { data.SourceVlanIds = SourceVlanIds; };
            if (_RevisionSpecified) { data.Revision = Revision; };
            if (_IdSpecified) { data.Id = Id; };
            if (_DestinationGroupSpecified) { data.DestinationGroup = DestinationGroup; };
            if (_FilterActionSpecified) { data.FilterAction = FilterAction; };
            // Validation runs on the fully populated model, so checks that involve several
            // properties see all supplied values together. Both a null result and an empty
            // sequence count as passing.
            var results = data.Validate();
            if (results != null && results.Any())
            {
                // Each failure becomes a non-terminating error with an empty error id, the
                // InvalidArgument category and the result itself as the target object. The caller
                // therefore sees every problem, not just the first.
                foreach (var result in results)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, result));
                }
                // The exception carries no message of its own, since the details were already
                // written above. Throwing it ends the cmdlet before WriteObject, so an invalid
                // model never reaches the pipeline.
                throw new ArgumentException();
            }

            // Reached only when validation returned null or nothing. The model is written as a
            // single object, and this method does nothing else with it.
            this.WriteObject(data);
        }
    }
}
