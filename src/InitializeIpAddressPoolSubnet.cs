/*
 * A PowerShell cmdlet that builds an IpAddressPoolSubnet model object from its optional
 * parameters, runs the model's Validate method and writes the object out. Each property setter
 * stores its value and sets a paired flag, and ProcessRecord copies only flagged values, so with
 * no parameters at all the cmdlet emits a new object that has only been validated.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    /// <summary>
    /// PowerShell cmdlet for initializing the <see
    /// cref="IpAddressPoolSubnet" />.
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "IpAddressPoolSubnet", ConfirmImpact = ConfirmImpact.None)]
    [OutputTypeAttribute(typeof(IpAddressPoolSubnet))]
    public class InitializeIpAddressPoolSubnet : PSCmdlet {
        /// <summary>
        /// Setting the value through this setter also marks it as given, so an explicit false is
        /// still copied onto the model.
        /// </summary>
        [Parameter]
        public bool SyncRealization { get { return _SyncRealization; } set { _SyncRealization = value; _SyncRealizationSpecified = true; } }

        [Parameter]
        public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }

        [Parameter]
        public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }

        [Parameter]
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }

        [Parameter]
        public List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }

        [Parameter]
        public List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }

        [Parameter]
        public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        /// <summary>
        /// An explicit -Revision 0 is copied as 0 because the flag, not the value, decides;
        /// omitting the parameter copies nothing.
        /// </summary>
        [Parameter]
        public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }

        [Parameter]
        public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }

#region Implementation details (not for public use)
        /// <summary>
        /// Creates a new model object on each call; no instance is reused across invocations.
        /// </summary>
        protected override void ProcessRecord() {
            // Visible only when debug output is enabled, such as with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpAddressPoolSubnet");
            var createdObject = new IpAddressPoolSubnet();
            // Each block copies one property only when its flag is set, leaving the rest at the
            // new object's starting values.
            if (_SyncRealizationSpecified) {
                        createdObject.SyncRealization = SyncRealization;
            }
            if (_DescriptionSpecified) {
                        createdObject.Description = Description;
            }
            if (_SelfSpecified) {
                        createdObject.Self = Self;
            }
            if (_DisplayNameSpecified) {
                        createdObject.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                        createdObject.Children = Children;
            }
            if (_TagsSpecified) {
                        createdObject.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                        createdObject.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                        createdObject.Revision = Revision;
            }
            if (_IdSpecified) {
                        createdObject.Id = Id;
            }
            // A null or empty result from Validate means success.
            var results = createdObject.Validate();
            // If any failure is reported, every one is written before the cmdlet stops.
            if (results != null && results.Any()) {
                foreach (var result in results) {
                    // Each message is wrapped in an ArgumentException inside an InvalidArgument
                    // error record with an empty error id and the result as target object.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // Terminates the command so that WriteObject is never reached for an object that
                // failed validation.
                throw new ArgumentException();
            }

            // Reached only when validation produced no failures.
            WriteObject(createdObject);
        }
#endregion
#region Private Members
            /// <summary>
            /// Value fields and their flags come in pairs; a flag is set only by its property
            /// setter and is never cleared here.
            /// </summary>
            private bool _SyncRealization;
            private bool _SyncRealizationSpecified;
            private string _Description;
            private bool _DescriptionSpecified;
            private SelfResourceLink _Self;
            private bool _SelfSpecified;
            private string _DisplayName;
            private bool _DisplayNameSpecified;
            private List<ChildPolicyConfigResource> _Children;
            private bool _ChildrenSpecified;
            private List<Tag> _Tags;
            private bool _TagsSpecified;
            private string _ResourceType;
            private bool _ResourceTypeSpecified;
            private int _Revision;
            private bool _RevisionSpecified;
            private string _Id;
            private bool _IdSpecified;
#endregion
    }
}
