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
    /// Cmdlet Initialize-VniPoolConfig. It builds a VniPoolConfig in memory, validates it, and
    /// writes it to the pipeline for later API calls.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "VniPoolConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VniPoolConfig))]
    public class InitializeVniPoolConfig : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified = false;
        /// <summary>
        /// Start and End are ints, so an omitted value and an explicit 0 look alike. Only the
        /// Specified flags distinguish them. Both are mandatory, so within a successful call both
        /// flags are set by binding.
        /// </summary>
        private int _Start;
        private bool _StartSpecified = false;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified = false;
        private string _DisplayName;
        private bool _DisplayNameSpecified = false;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified = false;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified = false;
        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;
        private int _Revision;
        private bool _RevisionSpecified = false;
        /// <summary>
        /// The backing field keeps the model's property name End, while the PowerShell parameter is
        /// exposed as VarEnd.
        /// </summary>
        private int _End;
        private bool _EndSpecified = false;
        private string _Id;
        private bool _IdSpecified = false;
        /// <summary>
        /// Init from Description property on EvteTo.Policy.Model.VniPoolConfig
        /// Copied from Resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true;}
        }

        /// <summary>
        /// Init from Start property on EvteTo.Policy.Model.VniPoolConfig
        /// </summary>
        [Parameter(Mandatory = true)]
        public int Start
        {
            get { return _Start; }
            set { _Start = value; _StartSpecified = true;}
        }

        /// <summary>
        /// Init from Self property on EvteTo.Policy.Model.VniPoolConfig
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true;}
        }

        /// <summary>
        /// Init from DisplayName property on EvteTo.Policy.Model.VniPoolConfig
        /// Copied from Resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true;}
        }

        /// <summary>
        /// Init from Children property on EvteTo.Policy.Model.VniPoolConfig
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
        /// Init from Tags property on EvteTo.Policy.Model.VniPoolConfig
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
        /// Init from ResourceType property on EvteTo.Policy.Model.VniPoolConfig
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
        /// Init from Revision property on EvteTo.Policy.Model.VniPoolConfig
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
        /// Init from End property on EvteTo.Policy.Model.VniPoolConfig
        /// </summary>
        [Parameter(Mandatory = true)]
        public int VarEnd
        {
            get { return _End; }
            set { _End = value; _EndSpecified = true;}
        }

        /// <summary>
        /// Init from Id property on EvteTo.Policy.Model.VniPoolConfig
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
        /// Runs once per pipeline record and creates a new VniPoolConfig each time.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VniPoolConfig");
            EvteTo.Bindings.Nsx.Policy.Model.VniPoolConfig response = new EvteTo.Bindings.Nsx.Policy.Model.VniPoolConfig();
            if (_DescriptionSpecified)
            {
                response.Description = Description;
            }
            if (_StartSpecified)
            {
                response.Start = Start;
            }
            if (_SelfSpecified)
            {
                response.Self = Self;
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
            if (_RevisionSpecified)
            {
                response.Revision = Revision;
            }
            if (_EndSpecified)
            {
                response.VarEnd = VarEnd;
            }
            if (_IdSpecified)
            {
                response.Id = Id;
            }
            // A null or empty result means the object is written out.
            var valResult = response.Validate();
            if (valResult != null && valResult.Any())
            {
                // All failures are reported as separate InvalidArgument errors before anything
                // stops, so the caller gets the full list.
                foreach(IValidationResult err in valResult)
                {
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(err.ErrorMessage), "", ErrorCategory.InvalidArgument, err));
                }
                // The terminating exception comes only after the loop. This ensures an invalid
                // pool config is never written to the pipeline.
                throw new System.ArgumentException();
            }
            WriteObject(response);
        }
    }
}
