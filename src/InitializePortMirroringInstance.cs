/*
 * Builds a PortMirroringInstance model from the parameters of Initialize-PortMirroringInstance and
 * writes it to the pipeline once the model validates. DestinationGroup is the only required
 * parameter. The others cover SnapLength, Direction and general resource properties such as Self,
 * Children, Tags, Revision and Id. Every property setter marks its parameter as bound, and
 * ProcessRecord copies the marked values onto a new model. Validate then decides between emitting
 * the object and reporting each problem as an InvalidArgument error before throwing.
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
    /// Cmdlet to initialize an instance of type <see cref="PortMirroringInstance" />.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PortMirroringInstance")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PortMirroringInstance))]
    public class InitializePortMirroringInstance : PSCmdlet
    {
        /// <summary>
        /// Each field pairs with a flag that only its setter sets, so ProcessRecord can skip
        /// parameters the caller never bound.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// SnapLength and Revision are ints and Direction is an enum. For these, the flag is the
        /// only way to tell an explicit 0 or the enum's default value from an omitted parameter.
        /// </summary>
        private int _SnapLength;
        private bool _SnapLengthSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PortMirroringInstance.DirectionEnum _Direction;
        private bool _DirectionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// DestinationGroup is a plain string, not a model object, so any rule on its format is
        /// left to Validate.
        /// </summary>
        private string _DestinationGroup;
        private bool _DestinationGroupSpecified;

#region Properties
        [Parameter(Mandatory = false)]
        public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }

        [Parameter(Mandatory = false)]
        public int SnapLength { get { return _SnapLength; } set { _SnapLength = value; _SnapLengthSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PortMirroringInstance.DirectionEnum Direction { get { return _Direction; } set { _Direction = value; _DirectionSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        [Parameter(Mandatory = false)]
        public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }

        /// <summary>
        /// Mandatory, so PowerShell binds it before ProcessRecord runs, and its flag is set by the
        /// time the copy step reads it.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string DestinationGroup { get { return _DestinationGroup; } set { _DestinationGroup = value; _DestinationGroupSpecified = true; } }
#endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PortMirroringInstance");

            EvteTo.Bindings.Nsx.Policy.Model.PortMirroringInstance output = new EvteTo.Bindings.Nsx.Policy.Model.PortMirroringInstance();
            // Copies run in field declaration order, with one guarded assignment per parameter.
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            if (_SnapLengthSpecified)
            {
                output.SnapLength = SnapLength;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_DirectionSpecified)
            {
                output.Direction = Direction;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                output.Children = Children;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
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
            // Given the mandatory binding, this guard passes on a normal invocation; it is written
            // the same way as the optional ones.
            if (_DestinationGroupSpecified)
            {
                output.DestinationGroup = DestinationGroup;
            }
            
            // Validation runs after all copies, so it sees the complete object.
            IEnumerable<IValidationResult> _validationResult = output.Validate();
            if (_validationResult != null && _validationResult.Any())
            {
                foreach(IValidationResult _result in _validationResult)
                {
                    // Each message is wrapped in its own ArgumentException, so the error text
                    // comes from the model's validation result.
                    WriteError(new ErrorRecord(new System.ArgumentException(_result.ErrorMessage), "", ErrorCategory.InvalidArgument, _result));
                }
                // Terminates without a message. The preceding error records carry the details, and
                // no object is written.
                throw new System.ArgumentException();
            }

            // Emits the validated instance as the cmdlet's only output.
            WriteObject(output);
        }
    }
}
#pragma warning restore 1591
