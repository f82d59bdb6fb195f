/*
 * Defines a PowerShell cmdlet that builds an LBPassiveMonitorProfile from ten optional parameters:
 * the same common resource fields as the other profile cmdlets, plus Timeout and MaxFails. Setters
 * store each value and mark it as supplied. ProcessRecord creates a new profile, copies only the
 * marked values, and hands the result to the model's Validate. Validation messages turn into error
 * records and a thrown ArgumentException, while a clean result is written to the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using VMW = EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize new object of type LBPassiveMonitorProfile
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBPassiveMonitorProfile", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBPassiveMonitorProfile))]
    public class InitializeLBPassiveMonitorProfile : PSCmdlet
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
        /// <summary>
        /// Timeout and MaxFails are Int64 value types. Without their flags, an omitted value would
        /// look the same as an explicit 0.
        /// </summary>
        private Int64 _Timeout;
        private Boolean _TimeoutSpecified;
        private string _ResourceType;
        private Boolean _ResourceTypeSpecified;
        private Int32 _Revision;
        private Boolean _RevisionSpecified;
        private Int64 _MaxFails;
        private Boolean _MaxFailsSpecified;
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
            
        [Parameter(Mandatory = false)]
        public Int64 Timeout
        {
            get { return _Timeout; }
            // The setter enforces no range. Any Int64, including zero or a negative number, is
            // stored and left to Validate to accept or reject.
            set { _Timeout = value; _TimeoutSpecified = true; }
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
        /// <para type="description">Number of missed checks to detect a failure</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public Int64 MaxFails
        {
            get { return _MaxFails; }
            // MaxFails is stored unchecked, like Timeout. For example, -MaxFails 5 sets the field
            // to 5 and raises the flag, so ProcessRecord copies 5 to the profile.
            set { _MaxFails = value; _MaxFailsSpecified = true; }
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

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBPassiveMonitorProfile");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBPassiveMonitorProfile();
            // Each block copies one property only when its flag is set. For example, passing only
            // -Timeout 15 sets Timeout to 15 and leaves the other nine properties unassigned.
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
                // Children and Tags carry the bound List objects. A list passed empty is still
                // assigned, because only the flag is tested.
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_TimeoutSpecified)
            {
                result.Timeout = Timeout;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_MaxFailsSpecified)
            {
                result.MaxFails = MaxFails;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            // Validate runs once on the fully assembled profile. A null return is treated the same
            // as an empty one and leads to output.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var c in validationResults)
                {
                    // One error is written per message with category InvalidArgument, so the
                    // caller sees every problem at once rather than only the first.
                    WriteError(new ErrorRecord(new System.ArgumentException(c.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, c));
                }
                // The exception thrown after the loop has no message of its own. It ends the call
                // so the invalid profile is never emitted.
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }
} // namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
