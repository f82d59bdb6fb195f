/*
 * Builds a ServiceSegment from the bound parameters and writes it to the pipeline once validation
 * passes. Every property setter pairs its stored value with a flag. ProcessRecord copies a value
 * only when its flag is set, so parameters left out do not overwrite the segment's defaults.
 * TransportZonePath is mandatory and is enforced during binding. Validation problems are each
 * written as an error, and then an exception ends the command.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;

    using global::EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet for a ServiceSegment; validation runs, and the segment reaches the pipeline only if
    /// nothing is reported.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ServiceSegment", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ServiceSegment))]
    public class InitializeServiceSegment : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get { return _Description; }
            // Any bound value raises the flag, including $null or an empty string, and is then
            // copied onto the result.
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private System.String _Description;
        private System.Boolean _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;

        [Parameter(Mandatory = false)]
        public System.String DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private System.String _DisplayName;
        private System.Boolean _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
        private List<ChildPolicyConfigResource> _Children;
        private System.Boolean _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private List<Tag> _Tags;
        private System.Boolean _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<System.String> LrPaths
        {
            get { return _LrPaths; }
            // LrPaths is optional and carries no AllowEmptyCollection requirement, so a caller may
            // bind $null or an empty list; either still sets the flag and is copied.
            set { _LrPaths = value; _LrPathsSpecified = true; }
        }
        private List<System.String> _LrPaths;
        private System.Boolean _LrPathsSpecified;

        [Parameter(Mandatory = true)]
        public System.String TransportZonePath
        {
            get { return _TransportZonePath; }
            // Mandatory without AllowEmptyString or AllowNull, so PowerShell binding rejects a
            // null or empty path, and the flag is set before ProcessRecord in a PowerShell
            // invocation.
            set { _TransportZonePath = value; _TransportZonePathSpecified = true; }
        }
        private System.String _TransportZonePath;
        private System.Boolean _TransportZonePathSpecified;

        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision; }
            // The flag keeps an explicit -Revision 0 distinct from an omitted Revision, since the
            // int field reads 0 in both cases.
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private System.Int32 _Revision;
        private System.Boolean _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public System.String Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private System.String _Id;
        private System.Boolean _IdSpecified;

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ServiceSegment");

            // A new segment per ProcessRecord call; anything not copied below stays as the
            // constructor leaves it.
            var result = new ServiceSegment();
            if (this._DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                result.Self = this.Self;
            }
            if (this._DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                result.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            if (this._LrPathsSpecified)
            {
                result.LrPaths = this.LrPaths;
            }
            if (this._TransportZonePathSpecified)
            {
                result.TransportZonePath = this.TransportZonePath;
            }
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }

            // A null result and an empty collection from Validate are both treated as success; the
            // null check runs first so Any is not called on null.
            var result_validation = result.Validate();
            if (result_validation != null && result_validation.Any())
            {
                foreach (var r in result_validation)
                {
                    // Each problem is reported as its own non-terminating error record, with the
                    // message in an ArgumentException, category InvalidArgument, and the problem
                    // object as target.
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, r));;
                }
                // Throwing after the loop ensures every problem is written first. The command then
                // ends as a terminating error, and the segment is not written.
                throw new System.ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
