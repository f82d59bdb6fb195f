/*
 * Builds a VpcSubnetPort model from sixteen optional cmdlet parameters, validates it and writes it
 * to the pipeline. Every property follows one pattern: a backing field, a public parameter whose
 * setter stores the value, and a bool flag the setter raises. ProcessRecord reads those flags to
 * copy only what was bound, then runs Validate. It either emits the model or reports each message
 * and throws. None of the parameters takes pipeline input, so ProcessRecord builds one model per
 * call.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;

    using EvteTo.Binding.OpenApi.Model.Validation;
    using Model = EvteTo.Bindings.Nsx.Policy.Model.VpcSubnetPort;

    [Cmdlet(VerbsData.Initialize, "VpcSubnetPort", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VpcSubnetPort))]
    public class InitializeVpcSubnetPort : PSCmdlet
    {
        /// <summary>
        /// The order of the copies has no effect, because each step sets a different model
        /// property. Unbound properties keep whatever the new model starts with. A parameter bound
        /// to $null or an empty list is still copied, because only the flag is checked.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcSubnetPort");
            // The bound parameters below are copied onto the model before it is validated.
            var model = new Model();
            if (_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if (_ExternalAddressBindingSpecified)
            {
                model.ExternalAddressBinding = ExternalAddressBinding;
            }
            if (_AttachmentSpecified)
            {
                model.Attachment = Attachment;
            }
            if (_SelfSpecified)
            {
                model.Self = Self;
            }
            if (_AdminStateSpecified)
            {
                model.AdminState = AdminState;
            }
            if (_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if (_IgnoredAddressBindingsSpecified)
            {
                model.IgnoredAddressBindings = IgnoredAddressBindings;
            }
            if (_ChildrenSpecified)
            {
                model.Children = Children;
            }
            if (_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if (_InitStateSpecified)
            {
                model.InitState = InitState;
            }
            // TofuVersion is unsigned, so a negative argument fails PowerShell's conversion to
            // UInt64 during binding and never reaches this check.
            if (_TofuVersionSpecified)
            {
                model.TofuVersion = TofuVersion;
            }
            if (_ExtraConfigsSpecified)
            {
                model.ExtraConfigs = ExtraConfigs;
            }
            // -Revision 0 is copied like any other given value; the int default is skipped only
            // when the parameter is absent.
            if (_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if (_IdSpecified)
            {
                model.Id = Id;
            }
            if (_AddressBindingsSpecified)
            {
                model.AddressBindings = AddressBindings;
            }

            // Validate comes from the OpenApi validation namespace imported above. A null result
            // and an empty one both count as valid and let the model through.
            var results = model.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Every message is reported before the throw below, so one bad run shows all
                    // failures rather than only the first.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The bare exception follows the batch of non-terminating errors and stops the
                // cmdlet before WriteObject.
                throw new ArgumentException();
            }

            // The model is written only when validation found nothing, so downstream commands
            // receive validated objects.
            WriteObject(model);
        }

        /// <summary>
        /// Each backing field below is read only through its parameter. Its Specified twin starts
        /// false, is set true by the setter and is never cleared.
        /// </summary>
        private System.String _Description;

        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private bool _DescriptionSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.ExternalAddressBinding _ExternalAddressBinding;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ExternalAddressBinding ExternalAddressBinding
        {
            get { return _ExternalAddressBinding; }
            set
            {
                _ExternalAddressBinding = value;
                _ExternalAddressBindingSpecified = true;
            }
        }

        private bool _ExternalAddressBindingSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.PortAttachment _Attachment;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PortAttachment Attachment
        {
            get { return _Attachment; }
            set
            {
                _Attachment = value;
                _AttachmentSpecified = true;
            }
        }

        private bool _AttachmentSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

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

        private bool _SelfSpecified;

        /// <summary>
        /// The type is the admin state enum nested in SegmentPort. PowerShell converts a string
        /// argument to that enum while binding and rejects names it lacks, so only defined values
        /// arrive here.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SegmentPort.AdminStateEnum _AdminState;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SegmentPort.AdminStateEnum AdminState
        {
            get { return _AdminState; }
            set
            {
                _AdminState = value;
                _AdminStateSpecified = true;
            }
        }

        private bool _AdminStateSpecified;

        private System.String _DisplayName;

        [Parameter(Mandatory = false)]
        public System.String DisplayName
        {
            get { return _DisplayName; }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private bool _DisplayNameSpecified;

        /// <summary>
        /// This list uses the same entry type as AddressBindings. The two lists are bound and
        /// copied independently, and nothing here checks them against each other.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PortAddressBindingEntry> _IgnoredAddressBindings;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PortAddressBindingEntry> IgnoredAddressBindings
        {
            get { return _IgnoredAddressBindings; }
            set
            {
                _IgnoredAddressBindings = value;
                _IgnoredAddressBindingsSpecified = true;
            }
        }

        private bool _IgnoredAddressBindingsSpecified;

        /// <summary>
        /// Children, Tags and ExtraConfigs take typed lists. PowerShell can convert an array
        /// argument such as @($a, $b) into the List type at binding.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        private bool _ChildrenSpecified;

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        private bool _TagsSpecified;

        private System.String _ResourceType;

        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private bool _ResourceTypeSpecified;

        /// <summary>
        /// This is also an enum nested in SegmentPort, and it is bound and converted the same way
        /// as AdminState.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SegmentPort.InitStateEnum _InitState;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SegmentPort.InitStateEnum InitState
        {
            get { return _InitState; }
            set
            {
                _InitState = value;
                _InitStateSpecified = true;
            }
        }

        private bool _InitStateSpecified;

        private System.UInt64 _TofuVersion;

        [Parameter(Mandatory = false)]
        public System.UInt64 TofuVersion
        {
            get { return _TofuVersion; }
            set
            {
                _TofuVersion = value;
                _TofuVersionSpecified = true;
            }
        }

        private bool _TofuVersionSpecified;

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.SegmentExtraConfig> _ExtraConfigs;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.SegmentExtraConfig> ExtraConfigs
        {
            get { return _ExtraConfigs; }
            set
            {
                _ExtraConfigs = value;
                _ExtraConfigsSpecified = true;
            }
        }

        private bool _ExtraConfigsSpecified;

        private System.Int32 _Revision;

        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision; }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        private bool _RevisionSpecified;

        /// <summary>
        /// Id and the other string parameters are passed through unchanged; any format rules on
        /// them are left to Validate.
        /// </summary>
        private System.String _Id;

        [Parameter(Mandatory = false)]
        public System.String Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        private bool _IdSpecified;

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PortAddressBindingEntry> _AddressBindings;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PortAddressBindingEntry> AddressBindings
        {
            get { return _AddressBindings; }
            set
            {
                _AddressBindings = value;
                _AddressBindingsSpecified = true;
            }
        }

        private bool _AddressBindingsSpecified;
    }
}
