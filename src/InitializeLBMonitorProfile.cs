/*
 * Implements a PowerShell cmdlet that assembles an LBMonitorProfile from eight optional
 * parameters: description, self link, display name, children, tags, resource type, revision and
 * id. None is mandatory, so every property relies on its Specified flag. Setters raise the flag,
 * and ProcessRecord copies only flagged values into a fresh profile, then calls Validate. A
 * non-empty validation result is reported as errors followed by a thrown ArgumentException;
 * otherwise the profile is written to the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using VMW = EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize new object of type LBMonitorProfile
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBMonitorProfile", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBMonitorProfile))]
    public class InitializeLBMonitorProfile : PSCmdlet
    {   
        /// <summary>
        /// Every parameter is optional, so these flags are the only record of which values the
        /// caller actually gave. A new cmdlet instance starts with all of them false.
        /// </summary>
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
            set { _Self = value; _SelfSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            // Nothing in this cmdlet fills DisplayName from Id. When the parameter is omitted, the
            // property is simply left unassigned on the profile.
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
            // Revision is an Int32 whose default is 0, so the flag is what separates an explicit
            // -Revision 0 from no revision at all.
            set { _Revision = value; _RevisionSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        
        protected override void ProcessRecord()
        {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBMonitorProfile");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBMonitorProfile();
            // Example: a call with only -Id x and -Revision 0 raises two flags. Only Revision and
            // Id are assigned, with Revision receiving 0, while the other six properties keep the
            // profile's initial values.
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
                // The Children and Tags lists are assigned from the bound parameter as received.
                // An empty list counts as supplied and is assigned.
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
            // Validation sees exactly the flagged subset assembled above. If it returns any
            // result, the profile is never written.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var c in validationResults)
                {
                    // The ErrorRecord uses an empty error id and the validation result as its
                    // target object, so callers inspecting the recorded errors find the failing
                    // result there.
                    WriteError(new ErrorRecord(new System.ArgumentException(c.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, c));
                }
                // Throwing after reporting makes the failure terminating for this call, even
                // though the individual records were written as non-terminating errors.
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }
} // namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
