/*
 * Builds a PortDiscoveryProfileBindingMap model from the bound parameters of
 * Initialize-PortDiscoveryProfileBindingMap and writes it out once it validates. Besides the two
 * discovery profile paths, it takes general resource properties such as Self, Children, Tags,
 * ResourceType, Revision and Id, all optional. Each setter records that its parameter was bound.
 * ProcessRecord copies exactly those values onto a new model in field declaration order, runs the
 * model's Validate, and then either emits the object or reports each result as an error and
 * throws.
 */
#pragma warning disable 1591 // XML Documentation comment unavailable
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;




namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet to initialize an instance of type <see cref="PortDiscoveryProfileBindingMap" />.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PortDiscoveryProfileBindingMap")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PortDiscoveryProfileBindingMap))]
    public class InitializePortDiscoveryProfileBindingMap : PSCmdlet
    {
        /// <summary>
        /// There is one binding flag for each of the ten parameters. A flag stays false for the
        /// life of the cmdlet instance unless its setter runs.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Self, Children and Tags take model objects or lists of them, which the caller must
        /// construct before this call and pass in.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _IpDiscoveryProfilePath;
        private bool _IpDiscoveryProfilePathSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _MacDiscoveryProfilePath;
        private bool _MacDiscoveryProfilePathSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision is an int, so without the flag an omitted -Revision could not be told from
        /// -Revision 0. Only the bound case assigns output.Revision.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

#region Properties
        [Parameter(Mandatory = false)]
        public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string IpDiscoveryProfilePath { get { return _IpDiscoveryProfilePath; } set { _IpDiscoveryProfilePath = value; _IpDiscoveryProfilePathSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string MacDiscoveryProfilePath { get { return _MacDiscoveryProfilePath; } set { _MacDiscoveryProfilePath = value; _MacDiscoveryProfilePathSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        [Parameter(Mandatory = false)]
        public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }
#endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PortDiscoveryProfileBindingMap");

            EvteTo.Bindings.Nsx.Policy.Model.PortDiscoveryProfileBindingMap output = new EvteTo.Bindings.Nsx.Policy.Model.PortDiscoveryProfileBindingMap();
            // The copies follow field declaration order, and each assignment depends only on its
            // own flag and value.
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_IpDiscoveryProfilePathSpecified)
            {
                output.IpDiscoveryProfilePath = IpDiscoveryProfilePath;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            // A bound list, even an empty one, is assigned as given. Passing an empty -Children or
            // -Tags therefore differs from leaving the parameter out, which assigns nothing.
            if (_ChildrenSpecified)
            {
                output.Children = Children;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
            }
            if (_MacDiscoveryProfilePathSpecified)
            {
                output.MacDiscoveryProfilePath = MacDiscoveryProfilePath;
            }
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }
            
            // Validate runs on the finished object, so a failing rule is reported regardless of
            // which parameters were bound.
            IEnumerable<IValidationResult> _validationResult = output.Validate();
            if (_validationResult != null && _validationResult.Any())
            {
                // Each result becomes its own ErrorRecord with an empty error id and the result as
                // target object, so callers can inspect it through $Error or -ErrorVariable.
                foreach(IValidationResult _result in _validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(_result.ErrorMessage), "", ErrorCategory.InvalidArgument, _result));
                }
                // Ends the call with a terminating error; the invalid object is not written.
                throw new System.ArgumentException();
            }

            // Emits the single validated object.
            WriteObject(output);
        }
    }
}
#pragma warning restore 1591
