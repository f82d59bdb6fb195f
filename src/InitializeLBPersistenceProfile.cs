/*
 * Implements a PowerShell cmdlet that assembles an LBPersistenceProfile from nine optional
 * parameters: the common resource fields plus PersistenceShared. Each setter stores its value and
 * raises a matching Specified flag. ProcessRecord creates a new profile, copies only the flagged
 * values, and calls Validate on it. Any validation result is reported as one error record per
 * message followed by a thrown ArgumentException; otherwise the profile is written to the
 * pipeline.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using VMW = EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize new object of type LBPersistenceProfile
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBPersistenceProfile", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBPersistenceProfile))]
    public class InitializeLBPersistenceProfile : PSCmdlet
    {   
        private string _Description;
        private Boolean _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private Boolean _SelfSpecified;
        private string _DisplayName;
        private Boolean _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private Boolean _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private Boolean _TagsSpecified;
        private string _ResourceType;
        private Boolean _ResourceTypeSpecified;
        private Int32 _Revision;
        private Boolean _RevisionSpecified;
        private string _Id;
        private Boolean _IdSpecified;
        /// <summary>
        /// PersistenceShared is a Boolean whose default is false, so its flag is needed to tell an
        /// explicit false from an omitted parameter.
        /// </summary>
        private Boolean _PersistenceShared;
        private Boolean _PersistenceSharedSpecified;

        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            // Self takes a SelfResourceLink object and is assigned as given. Nothing here checks
            // it against Id or any other field.
            set { _Self = value; _SelfSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
            
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Resource type</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
            
        [Parameter(Mandatory = false)]
        public Int32 Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            // Id is stored with no format check in this cmdlet, and DisplayName is not derived
            // from it here.
            set { _Id = value; _IdSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Enables synchronization of all persistent entries to all load balancer nodes</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public Boolean PersistenceShared
        {
            get { return _PersistenceShared; }
            // Example: -PersistenceShared:$false raises the flag and later writes false into the
            // profile, whereas leaving the parameter out writes nothing.
            set { _PersistenceShared = value; _PersistenceSharedSpecified = true; }
        }
        
        protected override void ProcessRecord()
        {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBPersistenceProfile");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBPersistenceProfile();
            // Copying is gated by the flags alone, so a string parameter bound to an empty string
            // is assigned as empty rather than skipped.
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            // PersistenceShared is copied last, after the common resource fields. Like the others,
            // it is assigned only when supplied.
            if (_PersistenceSharedSpecified)
            {
                result.PersistenceShared = PersistenceShared;
            }
            // Validate sees the profile with exactly the supplied properties set. A null or empty
            // sequence counts as valid.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var c in validationResults)
                {
                    // Each message becomes an ArgumentException wrapped in an ErrorRecord with an
                    // empty id, the InvalidArgument category and the validation result as target.
                    WriteError(new ErrorRecord(new System.ArgumentException(c.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, c));
                }
                // The bare ArgumentException ends the call after all messages are out, so an
                // invalid profile never reaches WriteObject.
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }
} // namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
