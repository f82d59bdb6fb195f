using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet Initialize-VMTagReplicationPolicy. It builds a VMTagReplicationPolicy in memory,
    /// validates it, and writes it to the pipeline. Nothing is sent to the server here; the result
    /// is meant as input for later API calls.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "VMTagReplicationPolicy", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VMTagReplicationPolicy))]
    public class InitializeVMTagReplicationPolicy : PSCmdlet
    {
        /// <summary>
        /// Each parameter has a backing field and a matching "Specified" flag. The flag records
        /// whether the caller actually bound the parameter, which the field alone cannot show. For
        /// example, -Revision 0 and an omitted -Revision both leave _Revision at 0, and only the
        /// flag tells them apart.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified = false;
        private EvteTo.Bindings.Nsx.Policy.Model.VMTagReplicationPolicy.ReplicationTypeEnum _ReplicationType;
        private bool _ReplicationTypeSpecified = false;
        /// <summary>
        /// This is a ulong, so PowerShell parameter binding rejects a negative argument before the
        /// setter runs.
        /// </summary>
        private ulong _TagDelayDeleteTime;
        private bool _TagDelayDeleteTimeSpecified = false;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified = false;
        private EvteTo.Bindings.Nsx.Policy.Model.VMTagReplicationPolicy.VmMatchCriteriaEnum _VmMatchCriteria;
        private bool _VmMatchCriteriaSpecified = false;
        private string _ProtectedSite;
        private bool _ProtectedSiteSpecified = false;
        private System.Collections.Generic.List<string> _Groups;
        private bool _GroupsSpecified = false;
        private string _DisplayName;
        private bool _DisplayNameSpecified = false;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified = false;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified = false;
        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;
        private System.Collections.Generic.List<string> _RecoverySites;
        private bool _RecoverySitesSpecified = false;
        /// <summary>
        /// This is an int, so an omitted Revision reads as 0 through the getter. Check
        /// _RevisionSpecified rather than the value to tell "not given" from zero.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified = false;
        private string _Id;
        private bool _IdSpecified = false;
        /// <summary>
        /// Init from Description property on EvteTo.Policy.Model.VMTagReplicationPolicy
        /// Copied from Resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            // The setter is the only place that raises the flag. Writing the backing field
            // directly would leave the value treated as unspecified.
            set { _Description = value; _DescriptionSpecified = true;}
        }

        /// <summary>
        /// Init from ReplicationType property on EvteTo.Policy.Model.VMTagReplicationPolicy
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.VMTagReplicationPolicy.ReplicationTypeEnum ReplicationType
        {
            get { return _ReplicationType; }
            set { _ReplicationType = value; _ReplicationTypeSpecified = true;}
        }

        /// <summary>
        /// Init from TagDelayDeleteTime property on EvteTo.Policy.Model.VMTagReplicationPolicy
        /// </summary>
        [Parameter(Mandatory = false)]
        public ulong TagDelayDeleteTime
        {
            get { return _TagDelayDeleteTime; }
            set { _TagDelayDeleteTime = value; _TagDelayDeleteTimeSpecified = true;}
        }

        /// <summary>
        /// Init from Self property on EvteTo.Policy.Model.VMTagReplicationPolicy
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true;}
        }

        /// <summary>
        /// Init from VmMatchCriteria property on EvteTo.Policy.Model.VMTagReplicationPolicy
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.VMTagReplicationPolicy.VmMatchCriteriaEnum VmMatchCriteria
        {
            get { return _VmMatchCriteria; }
            set { _VmMatchCriteria = value; _VmMatchCriteriaSpecified = true;}
        }

        /// <summary>
        /// Init from ProtectedSite property on EvteTo.Policy.Model.VMTagReplicationPolicy
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ProtectedSite
        {
            get { return _ProtectedSite; }
            set { _ProtectedSite = value; _ProtectedSiteSpecified = true;}
        }

        /// <summary>
        /// Init from Groups property on EvteTo.Policy.Model.VMTagReplicationPolicy
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> Groups
        {
            get { return _Groups; }
            set { _Groups = value; _GroupsSpecified = true;}
        }

        /// <summary>
        /// Init from DisplayName property on EvteTo.Policy.Model.VMTagReplicationPolicy
        /// Copied from Resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true;}
        }

        /// <summary>
        /// Init from Children property on EvteTo.Policy.Model.VMTagReplicationPolicy
        /// Copied from Resource
        /// 
        /// Set embedded child objects, such as partial realization status or last realization status for
        /// objects on remote sites
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true;}
        }

        /// <summary>
        /// Init from Tags property on EvteTo.Policy.Model.VMTagReplicationPolicy
        /// Copied from Resource
        ///
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true;}
        }

        /// <summary>
        /// Init from ResourceType property on EvteTo.Policy.Model.VMTagReplicationPolicy
        /// Copied from PolicyClusterEntity
        /// 
        /// Describes the resource type. Type property should be the first property in the payload.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true;}
        }

        /// <summary>
        /// Init from RecoverySites property on EvteTo.Policy.Model.VMTagReplicationPolicy
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<string> RecoverySites
        {
            get { return _RecoverySites; }
            set { _RecoverySites = value; _RecoverySitesSpecified = true;}
        }

        /// <summary>
        /// Init from Revision property on EvteTo.Policy.Model.VMTagReplicationPolicy
        /// Copied from Resource
        /// 
        /// Indicates the current revision number of the object as seen by NSX-T API server. This
        /// attribute can be used for resource synchronization between client and server.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true;}
        }

        /// <summary>
        /// Init from Id property on EvteTo.Policy.Model.VMTagReplicationPolicy
        /// Copied from Resource
        /// 
        /// Unique identifier of this resource.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true;}
        }

        /// <summary>
        /// Runs once per pipeline input record. Each run creates a new model instance, so records
        /// never share an object.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VMTagReplicationPolicy");
            EvteTo.Bindings.Nsx.Policy.Model.VMTagReplicationPolicy response = new EvteTo.Bindings.Nsx.Policy.Model.VMTagReplicationPolicy();
            if (_DescriptionSpecified)
            {
                response.Description = Description;
            }
            if (_ReplicationTypeSpecified)
            {
                response.ReplicationType = ReplicationType;
            }
            if (_TagDelayDeleteTimeSpecified)
            {
                response.TagDelayDeleteTime = TagDelayDeleteTime;
            }
            if (_SelfSpecified)
            {
                response.Self = Self;
            }
            if (_VmMatchCriteriaSpecified)
            {
                response.VmMatchCriteria = VmMatchCriteria;
            }
            if (_ProtectedSiteSpecified)
            {
                response.ProtectedSite = ProtectedSite;
            }
            if (_GroupsSpecified)
            {
                response.Groups = Groups;
            }
            if (_DisplayNameSpecified)
            {
                response.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                response.Children = Children;
            }
            if (_TagsSpecified)
            {
                response.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                response.ResourceType = ResourceType;
            }
            if (_RecoverySitesSpecified)
            {
                response.RecoverySites = RecoverySites;
            }
            if (_RevisionSpecified)
            {
                response.Revision = Revision;
            }
            if (_IdSpecified)
            {
                response.Id = Id;
            }
            // A null result and an empty result both count as success.
            var valResult = response.Validate();
            if (valResult != null && valResult.Any())
            {
                // Every validation failure is written as its own non-terminating InvalidArgument
                // error before the throw. This lets the caller see all problems at once rather
                // than only the first. The failing IValidationResult is attached as the target
                // object for inspection.
                foreach(IValidationResult err in valResult)
                {
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(err.ErrorMessage), "", ErrorCategory.InvalidArgument, err));
                }
                // The throw comes after the error loop. Moving it into the loop would hide every
                // failure after the first. It also makes sure an invalid object never reaches
                // WriteObject below.
                throw new System.ArgumentException();
            }
            // Reached only when validation reported nothing.
            WriteObject(response);
        }
    }
}
