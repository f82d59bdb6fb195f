using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Collections.Generic;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{

    /// <summary>Cmdlet to Initialize an Object of type 'Model.TlsPolicy'</summary>
    [Cmdlet(VerbsData.Initialize, "TlsPolicy", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TlsPolicy))]
    public class InitializeTlsPolicy : PSCmdlet
    {

        private bool _Stateful;

        /// <summary>
        /// Both false and an omitted Stateful read as false. The flag is the only way to tell them
        /// apart.
        /// </summary>
        private bool _StatefulSpecified = false;

        /// <summary>Stateful boolean for L4 Policy</summary>
        [Parameter(Mandatory = false)]
        public bool Stateful
        {
           get { return this._Stateful; }
           set {
              this._Stateful = value;
              this._StatefulSpecified = true;
           }
        }

        private string _Description;

        private bool _DescriptionSpecified = false;

        /// <summary>Description for this resource.</summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
           get { return this._Description; }
           set {
              this._Description = value;
              this._DescriptionSpecified = true;
           }
        }

        private string _Category;

        /// <summary>
        /// The summary calls Category mandatory, yet the parameter is declared optional. Binding
        /// therefore accepts a call without it.
        /// </summary>
        private bool _CategorySpecified = false;

        /// <summary>Category for which the policy is being evaluated.The field is mandatory.</summary>
        [Parameter(Mandatory = false)]
        public string Category
        {
           get { return this._Category; }
           set {
              this._Category = value;
              this._CategorySpecified = true;
           }
        }

        private SelfResourceLink _Self;

        private bool _SelfSpecified = false;

        /// <summary>Link to this resource</summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
           get { return this._Self; }
           set {
              this._Self = value;
              this._SelfSpecified = true;
           }
        }

        private bool _Locked;

        /// <summary>
        /// The flag tells an explicit false for Locked apart from the parameter being left out.
        /// </summary>
        private bool _LockedSpecified = false;

        /// <summary>Lock/Unlock resource. Locking a resource allows the owner to gain exclusive access to a resource. A locked resource can only be modified by requests that include the lock-token in the request. Only a user with administrator privileges or the lock owner can lock/unlock a resource.</summary>
        [Parameter(Mandatory = false)]
        public bool Locked
        {
           get { return this._Locked; }
           set {
              this._Locked = value;
              this._LockedSpecified = true;
           }
        }

        private bool _TcpStrict;

        private bool _TcpStrictSpecified = false;

        /// <summary>tcp_strict boolean for True/False</summary>
        [Parameter(Mandatory = false)]
        public bool TcpStrict
        {
           get { return this._TcpStrict; }
           set {
              this._TcpStrict = value;
              this._TcpStrictSpecified = true;
           }
        }

        private string _DisplayName;

        private bool _DisplayNameSpecified = false;

        /// <summary>Defines a descriptive name to help identify this resource.</summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
           get { return this._DisplayName; }
           set {
              this._DisplayName = value;
              this._DisplayNameSpecified = true;
           }
        }

        private uint _SequenceNumber;

        /// <summary>
        /// uint rules out negative sequence numbers at binding time. A 0 that was passed and one
        /// that was never given look the same without this flag.
        /// </summary>
        private bool _SequenceNumberSpecified = false;

        /// <summary>It is used to specify the order of a rule within a section, where each rule has a unique sequence number. It can also be used to specify how stale rules are.</summary>
        [Parameter(Mandatory = false)]
        public uint SequenceNumber
        {
           get { return this._SequenceNumber; }
           set {
              this._SequenceNumber = value;
              this._SequenceNumberSpecified = true;
           }
        }

        private List<ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified = false;

        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children
        {
           get { return this._Children; }
           set {
              this._Children = value;
              this._ChildrenSpecified = true;
           }
        }

        private List<Tag> _Tags;

        private bool _TagsSpecified = false;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
           get { return this._Tags; }
           set {
              this._Tags = value;
              this._TagsSpecified = true;
           }
        }

        private string _Comments;

        private bool _CommentsSpecified = false;

        /// <summary>User level field which will help update external entity about the object. Can be populated by NSX policy manager, if the comment has audit information</summary>
        [Parameter(Mandatory = false)]
        public string Comments
        {
           get { return this._Comments; }
           set {
              this._Comments = value;
              this._CommentsSpecified = true;
           }
        }

        private string _ResourceType;

        private bool _ResourceTypeSpecified = false;

        /// <summary>The type of this resource.</summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
           get { return this._ResourceType; }
           set {
              this._ResourceType = value;
              this._ResourceTypeSpecified = true;
           }
        }

        /// <summary>
        /// The flag rises once when the list is bound, and an empty rule list still counts as
        /// specified.
        /// </summary>
        private List<TlsRule> _Rules;

        private bool _RulesSpecified = false;

        /// <summary>A set of rules that specify what action to take on a given match</summary>
        [Parameter(Mandatory = false)]
        public List<TlsRule> Rules
        {
           get { return this._Rules; }
           set {
              this._Rules = value;
              this._RulesSpecified = true;
           }
        }

        private int _Revision;

        /// <summary>
        /// Both 0 and an omitted Revision read as 0. Only this flag shows whether a revision was
        /// supplied.
        /// </summary>
        private bool _RevisionSpecified = false;

        /// <summary>The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PATCH operations require that the client provide the _revision property, and the server rejects PATCH requests in which the client-provided _revision doesn't match the current _revision value of the resource.</summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
           get { return this._Revision; }
           set {
              this._Revision = value;
              this._RevisionSpecified = true;
           }
        }

        private List<string> _Scope;

        /// <summary>
        /// The flag marks that Scope was given even when the list is empty or null.
        /// </summary>
        private bool _ScopeSpecified = false;

        /// <summary>Set can contain either a combination of MP Groups paths or Policy Group paths or Any.</summary>
        [Parameter(Mandatory = false)]
        public List<string> Scope
        {
           get { return this._Scope; }
           set {
              this._Scope = value;
              this._ScopeSpecified = true;
           }
        }

        private string _Id;

        private bool _IdSpecified = false;

        /// <summary>Unique identifier of this resource.</summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
           get { return this._Id; }
           set {
              this._Id = value;
              this._IdSpecified = true;
           }
        }

        private string _SchedulerPath;

        private bool _SchedulerPathSpecified = false;

        /// <summary>Policy path to find the active transport in the enforcement point</summary>
        [Parameter(Mandatory = false)]
        public string SchedulerPath
        {
           get { return this._SchedulerPath; }
           set {
              this._SchedulerPath = value;
              this._SchedulerPathSpecified = true;
           }
        }

        /// <summary>
        /// Implements Cmdlet main functionality.
        /// </summary> 
        protected override void ProcessRecord()
        {
            // The debug message appears only when the caller enables debug output.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TlsPolicy");
            EvteTo.Bindings.Nsx.Policy.Model.TlsPolicy model = new EvteTo.Bindings.Nsx.Policy.Model.TlsPolicy();
            if (_StatefulSpecified)
            {
                model.Stateful = Stateful;
            }
            if (_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if (_CategorySpecified)
            {
                model.Category = Category;
            }
            if (_SelfSpecified)
            {
                model.Self = Self;
            }
            if (_LockedSpecified)
            {
                model.Locked = Locked;
            }
            if (_TcpStrictSpecified)
            {
                model.TcpStrict = TcpStrict;
            }
            if (_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if (_SequenceNumberSpecified)
            {
                model.SequenceNumber = SequenceNumber;
            }
            if (_ChildrenSpecified)
            {
                model.Children = Children;
            }
            if (_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if (_CommentsSpecified)
            {
                model.Comments = Comments;
            }
            if (_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if (_RulesSpecified)
            {
                model.Rules = Rules;
            }
            if (_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if (_ScopeSpecified)
            {
                model.Scope = Scope;
            }
            if (_IdSpecified)
            {
                model.Id = Id;
            }
            if (_SchedulerPathSpecified)
            {
                model.SchedulerPath = SchedulerPath;
            }
            var result = model.Validate();
            // Both null and empty results count as success. Only a non-empty result leads to the
            // error path.
            if (result != null && result.Any())
            {
                foreach (var err in result)
                {
                    // Each error becomes an InvalidArgument record carrying the validation result
                    // as its target, so all failures are reported before the cmdlet stops.
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), "",
                        ErrorCategory.InvalidArgument, err));
                }
                // The exception ends processing after all errors have been written. Without it, an
                // object that failed validation would be emitted below.
                throw new ArgumentException();
            }
            // This line runs only when validation reported nothing.
            WriteObject(model);
        }

    }
}
