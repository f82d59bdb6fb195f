/*
 * A PowerShell cmdlet that builds one IpAddressPool model object from its named parameters, checks
 * it with the model's own Validate method and writes it to the pipeline. Each parameter property
 * stores its value in a private field and raises a matching flag, and ProcessRecord reads those
 * flags to decide which values to copy onto the new object. Nothing is sent to a server here: the
 * only outputs are debug text, error records and the finished object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    /// <summary>
    /// PowerShell cmdlet for initializing the <see cref="IpAddressPool"
    /// />.
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "IpAddressPool", ConfirmImpact = ConfirmImpact.None)]
    [OutputTypeAttribute(typeof(IpAddressPool))]
    public class InitializeIpAddressPool : PSCmdlet {
        /// <summary>
        /// Every setter in this class records that the caller bound the parameter, so an explicit
        /// false, 0 or null is still copied later, while an omitted parameter leaves the model's
        /// starting value alone. For example, -SyncRealization $false sets the flag and copies
        /// false, but leaving the parameter out copies nothing.
        /// </summary>
        [Parameter]
        public bool SyncRealization { get { return _SyncRealization; } set { _SyncRealization = value; _SyncRealizationSpecified = true; } }

        [Parameter]
        public PolicyPoolUsage PoolUsage { get { return _PoolUsage; } set { _PoolUsage = value; _PoolUsageSpecified = true; } }

        [Parameter]
        public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }

        [Parameter]
        public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }

        /// <summary>
        /// A long, so large delays bind without overflow; this cmdlet applies no range check of its
        /// own.
        /// </summary>
        [Parameter]
        public long IpReleaseDelay { get { return _IpReleaseDelay; } set { _IpReleaseDelay = value; _IpReleaseDelaySpecified = true; } }

        [Parameter]
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }

        [Parameter]
        public List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }

        [Parameter]
        public List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }

        [Parameter]
        public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        [Parameter]
        public bool CheckOverlapWithExistingPools { get { return _CheckOverlapWithExistingPools; } set { _CheckOverlapWithExistingPools = value; _CheckOverlapWithExistingPoolsSpecified = true; } }

        [Parameter]
        public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }

        /// <summary>
        /// The type is the model's nested enum, so PowerShell converts a string argument to one of
        /// its names and rejects any other text before this setter runs.
        /// </summary>
        [Parameter]
        public IpAddressPool.VisibilityEnum Visibility { get { return _Visibility; } set { _Visibility = value; _VisibilitySpecified = true; } }

        [Parameter]
        public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }

#region Implementation details (not for public use)
        /// <summary>
        /// Creates a new object on each call, so repeated calls never reuse one model instance.
        /// </summary>
        protected override void ProcessRecord() {
            // Shown only when debug output is enabled, for instance with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpAddressPool");
            var createdObject = new IpAddressPool();
            // Each block copies one property only when its flag is set, so unspecified properties
            // keep whatever the new model object starts with.
            if (_SyncRealizationSpecified) {
                        createdObject.SyncRealization = SyncRealization;
            }
            if (_PoolUsageSpecified) {
                        createdObject.PoolUsage = PoolUsage;
            }
            if (_DescriptionSpecified) {
                        createdObject.Description = Description;
            }
            if (_SelfSpecified) {
                        createdObject.Self = Self;
            }
            if (_IpReleaseDelaySpecified) {
                        createdObject.IpReleaseDelay = IpReleaseDelay;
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
            if (_CheckOverlapWithExistingPoolsSpecified) {
                        createdObject.CheckOverlapWithExistingPools = CheckOverlapWithExistingPools;
            }
            if (_RevisionSpecified) {
                        createdObject.Revision = Revision;
            }
            if (_VisibilitySpecified) {
                        createdObject.Visibility = Visibility;
            }
            if (_IdSpecified) {
                        createdObject.Id = Id;
            }
            // Both a null result and an empty result count as "no failures".
            var results = createdObject.Validate();
            // Every failure is written as its own non-terminating error, with the message wrapped
            // in an ArgumentException, an empty error id and the validation result attached as the
            // target object.
            if (results != null && results.Any()) {
                foreach (var result in results) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // Throwing ends the command with a terminating error, so WriteObject below is
                // never reached and an invalid pool is never emitted; the specific messages exist
                // only in the error records written above.
                throw new ArgumentException();
            }

            // Reached only when validation reported nothing; the object is the cmdlet's single
            // output for this call.
            WriteObject(createdObject);
        }
#endregion
#region Private Members
            /// <summary>
            /// Each value field is paired with a flag that only its property setter sets to true;
            /// the flags start false and nothing here resets them, so a parameter once bound stays
            /// flagged for the life of the cmdlet instance.
            /// </summary>
            private bool _SyncRealization;
            private bool _SyncRealizationSpecified;
            private PolicyPoolUsage _PoolUsage;
            private bool _PoolUsageSpecified;
            private string _Description;
            private bool _DescriptionSpecified;
            private SelfResourceLink _Self;
            private bool _SelfSpecified;
            private long _IpReleaseDelay;
            private bool _IpReleaseDelaySpecified;
            private string _DisplayName;
            private bool _DisplayNameSpecified;
            private List<ChildPolicyConfigResource> _Children;
            private bool _ChildrenSpecified;
            private List<Tag> _Tags;
            private bool _TagsSpecified;
            private string _ResourceType;
            private bool _ResourceTypeSpecified;
            private bool _CheckOverlapWithExistingPools;
            private bool _CheckOverlapWithExistingPoolsSpecified;
            private int _Revision;
            private bool _RevisionSpecified;
            private IpAddressPool.VisibilityEnum _Visibility;
            private bool _VisibilitySpecified;
            private string _Id;
            private bool _IdSpecified;
#endregion
    }
}
