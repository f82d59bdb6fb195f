/*
 * Builds a VpcSubnetPortProfileBindingMap model from optional cmdlet parameters, then validates
 * and emits it. The parameters are five profile-path strings together with general resource
 * fields. Each parameter's setter records in a Specified flag that it was bound, and ProcessRecord
 * copies only the flagged values before calling Validate. Failures are written one by one as
 * errors and followed by a thrown ArgumentException, so a model that fails validation never
 * reaches the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;

    using EvteTo.Binding.OpenApi.Model.Validation;
    using Model = EvteTo.Bindings.Nsx.Policy.Model.VpcSubnetPortProfileBindingMap;

    [Cmdlet(VerbsData.Initialize, "VpcSubnetPortProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VpcSubnetPortProfileBindingMap))]
    public class InitializeVpcSubnetPortProfileBindingMap : PSCmdlet
    {
        /// <summary>
        /// Runs once, since no parameter accepts pipeline input. Omitting a profile path leaves
        /// that model property as created. Binding an empty string copies the empty string, because
        /// the test is on the flag, not on the value.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcSubnetPortProfileBindingMap");
            // The bound parameters, the profile paths included, are copied onto the model before
            // validation runs on it.
            var model = new Model();
            if (_DescriptionSpecified)
            {
                model.Description = Description;
            }
            // Each profile path is a free-form string here; no path syntax is checked before
            // Validate.
            if (_SecurityProfilePathSpecified)
            {
                model.SecurityProfilePath = SecurityProfilePath;
            }
            if (_SelfSpecified)
            {
                model.Self = Self;
            }
            if (_IpDiscoveryProfilePathSpecified)
            {
                model.IpDiscoveryProfilePath = IpDiscoveryProfilePath;
            }
            if (_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                model.Children = Children;
            }
            if (_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if (_SpoofGuardProfilePathSpecified)
            {
                model.SpoofGuardProfilePath = SpoofGuardProfilePath;
            }
            if (_MacDiscoveryProfilePathSpecified)
            {
                model.MacDiscoveryProfilePath = MacDiscoveryProfilePath;
            }
            if (_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if (_QosProfilePathSpecified)
            {
                model.QosProfilePath = QosProfilePath;
            }
            // A Revision of 0 is still copied when given, since the int default cannot by itself
            // tell unset from zero.
            if (_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if (_IdSpecified)
            {
                model.Id = Id;
            }

            // The null check covers Validate returning no collection at all; only a non-empty
            // result stops the model.
            var results = model.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Reporting every message before throwing lets one run show all problems with
                    // the given paths and fields.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Throwing ends processing with a terminating error, so the WriteObject below is
                // skipped.
                throw new ArgumentException();
            }

            // The emitted object's type matches the OutputType attribute, so callers can pass it
            // by type to later commands.
            WriteObject(model);
        }

        /// <summary>
        /// Each field below pairs with a flag that starts false. The public setter raises the flag
        /// and nothing lowers it, so once bound, a parameter stays marked for the life of the
        /// cmdlet instance.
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

        private System.String _SecurityProfilePath;

        [Parameter(Mandatory = false)]
        public System.String SecurityProfilePath
        {
            get { return _SecurityProfilePath; }
            set
            {
                _SecurityProfilePath = value;
                _SecurityProfilePathSpecified = true;
            }
        }

        private bool _SecurityProfilePathSpecified;

        /// <summary>
        /// Self takes a resource link object. When it is bound to $null, the flag is still set and
        /// null is copied.
        /// </summary>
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

        private System.String _IpDiscoveryProfilePath;

        [Parameter(Mandatory = false)]
        public System.String IpDiscoveryProfilePath
        {
            get { return _IpDiscoveryProfilePath; }
            set
            {
                _IpDiscoveryProfilePath = value;
                _IpDiscoveryProfilePathSpecified = true;
            }
        }

        private bool _IpDiscoveryProfilePathSpecified;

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
        /// Children and Tags take typed lists; PowerShell can turn an array argument into the List
        /// type during binding.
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

        private System.String _SpoofGuardProfilePath;

        [Parameter(Mandatory = false)]
        public System.String SpoofGuardProfilePath
        {
            get { return _SpoofGuardProfilePath; }
            set
            {
                _SpoofGuardProfilePath = value;
                _SpoofGuardProfilePathSpecified = true;
            }
        }

        private bool _SpoofGuardProfilePathSpecified;

        private System.String _MacDiscoveryProfilePath;

        [Parameter(Mandatory = false)]
        public System.String MacDiscoveryProfilePath
        {
            get { return _MacDiscoveryProfilePath; }
            set
            {
                _MacDiscoveryProfilePath = value;
                _MacDiscoveryProfilePathSpecified = true;
            }
        }

        private bool _MacDiscoveryProfilePathSpecified;

        /// <summary>
        /// ResourceType is a plain string; nothing here compares it with the model's own type.
        /// </summary>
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
        /// Like the other four profile paths, QosProfilePath is optional and is copied only when
        /// bound.
        /// </summary>
        private System.String _QosProfilePath;

        [Parameter(Mandatory = false)]
        public System.String QosProfilePath
        {
            get { return _QosProfilePath; }
            set
            {
                _QosProfilePath = value;
                _QosProfilePathSpecified = true;
            }
        }

        private bool _QosProfilePathSpecified;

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
    }
}
