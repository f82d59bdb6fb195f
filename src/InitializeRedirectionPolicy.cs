/*
 * Builds a RedirectionPolicy model from PowerShell parameters, validates it and writes it to the
 * pipeline. Every parameter is optional. Each setter stores the value and marks a Specified flag,
 * and ProcessRecord copies onto a new model only the flagged properties. Omitted booleans, numbers
 * and lists therefore stay as the model's constructor left them instead of being overwritten with
 * false, 0 or null. The filled model then goes through Validate: any results are written as errors
 * and the call ends with an exception; otherwise the object is emitted.
 */
using System.Net.Http;
using System.Security.Principal;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Exposed as Initialize-RedirectionPolicy; OutputType only describes the emitted type to
    /// tooling.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RedirectionPolicy")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.RedirectionPolicy))]
    public class InitializeRedirectionPolicy : PSCmdlet
    {
        /// <summary>
        /// Stateful is a plain bool, not a switch, so callers pass a value such as -Stateful
        /// $false. The flag lets that explicit false reach the model, while omitting the parameter
        /// leaves Stateful unset.
        /// </summary>
        private bool _Stateful;
        private bool _StatefulSpecified;
        /// <summary>
        /// Property Stateful.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool Stateful
        {
            get
            {
                return this._Stateful;
            }
            set
            {
                this._Stateful = value;
                // The flag, not the value, records that the caller chose; false and true are both
                // copied once this line has run.
                this._StatefulSpecified = true;
            }
        }

        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Property Description.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        private string _Category;
        private bool _CategorySpecified;
        /// <summary>
        /// Property Category.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Category
        {
            get
            {
                return this._Category;
            }
            set
            {
                this._Category = value;
                this._CategorySpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Property Self.
        /// </summary>
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self
        {
            get
            {
                return this._Self;
            }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// As with Stateful, an explicit -Locked $false is copied, while omitting the parameter
        /// leaves Locked untouched on the model.
        /// </summary>
        private bool _Locked;
        private bool _LockedSpecified;
        /// <summary>
        /// Property Locked.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool Locked
        {
            get
            {
                return this._Locked;
            }
            set
            {
                this._Locked = value;
                this._LockedSpecified = true;
            }
        }

        /// <summary>
        /// Another bool that needs an explicit value; its flag separates a deliberate false from an
        /// absent parameter.
        /// </summary>
        private bool _TcpStrict;
        private bool _TcpStrictSpecified;
        /// <summary>
        /// Property TcpStrict.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool TcpStrict
        {
            get
            {
                return this._TcpStrict;
            }
            set
            {
                this._TcpStrict = value;
                this._TcpStrictSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Property DisplayName.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        /// <summary>
        /// Typed uint, so PowerShell's conversion refuses a negative argument during binding and
        /// the setter never runs for it. An explicit 0 is accepted and, being flagged, is copied.
        /// </summary>
        private uint _SequenceNumber;
        private bool _SequenceNumberSpecified;
        /// <summary>
        /// Property SequenceNumber.
        /// </summary>
        [Parameter(Mandatory=false)]
        public uint SequenceNumber
        {
            get
            {
                return this._SequenceNumber;
            }
            set
            {
                this._SequenceNumber = value;
                this._SequenceNumberSpecified = true;
            }
        }

        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// Property Children.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<ChildPolicyConfigResource> Children
        {
            get
            {
                return this._Children;
            }
            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Property Tags.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tag> Tags
        {
            get
            {
                return this._Tags;
            }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private string _Comments;
        private bool _CommentsSpecified;
        /// <summary>
        /// Property Comments.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Comments
        {
            get
            {
                return this._Comments;
            }
            set
            {
                this._Comments = value;
                this._CommentsSpecified = true;
            }
        }

        /// <summary>
        /// An empty list still sets the flag and is copied, which gives the model an empty
        /// RedirectTo instead of leaving the property as constructed.
        /// </summary>
        private List<string> _RedirectTo;
        private bool _RedirectToSpecified;
        /// <summary>
        /// Property RedirectTo.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> RedirectTo
        {
            get
            {
                return this._RedirectTo;
            }
            set
            {
                this._RedirectTo = value;
                this._RedirectToSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Property ResourceType.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType
        {
            get
            {
                return this._ResourceType;
            }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Its items are RedirectionRule models, such as those written by the
        /// Initialize-RedirectionRule cmdlet. This cmdlet does not inspect them; any checks on them
        /// happen only inside Validate.
        /// </summary>
        private List<RedirectionRule> _Rules;
        private bool _RulesSpecified;
        /// <summary>
        /// Property Rules.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<RedirectionRule> Rules
        {
            get
            {
                return this._Rules;
            }
            set
            {
                this._Rules = value;
                this._RulesSpecified = true;
            }
        }

        /// <summary>
        /// Needed for the same reason as the other flags: an int field holds 0 whether or not
        /// -Revision was given.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Property Revision.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        /// <summary>
        /// Scope and RedirectTo are both string lists, but each has its own flag and is copied
        /// independently.
        /// </summary>
        private List<string> _Scope;
        private bool _ScopeSpecified;
        /// <summary>
        /// Property Scope.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> Scope
        {
            get
            {
                return this._Scope;
            }
            set
            {
                this._Scope = value;
                this._ScopeSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Property Id.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        private string _SchedulerPath;
        private bool _SchedulerPathSpecified;
        /// <summary>
        /// Property SchedulerPath.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string SchedulerPath
        {
            get
            {
                return this._SchedulerPath;
            }
            set
            {
                this._SchedulerPath = value;
                this._SchedulerPathSpecified = true;
            }
        }

        /// <summary>
        /// Process record.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Printed only when debug output is enabled for the command.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RedirectionPolicy");

            // A new model is built per ProcessRecord call, so no values carry over between
            // invocations.
            var OutputObject = new EvteTo.Bindings.Nsx.Policy.Model.RedirectionPolicy();
            // Example: for -Stateful $false -SequenceNumber 10, the tests for those two flags
            // pass, so Stateful becomes false and SequenceNumber becomes 10. The other sixteen
            // properties are skipped.
            if (this._StatefulSpecified)
            {
                OutputObject.Stateful = this.Stateful;
            }
            if (this._DescriptionSpecified)
            {
                OutputObject.Description = this.Description;
            }
            if (this._CategorySpecified)
            {
                OutputObject.Category = this.Category;
            }
            if (this._SelfSpecified)
            {
                OutputObject.Self = this.Self;
            }
            if (this._LockedSpecified)
            {
                OutputObject.Locked = this.Locked;
            }
            if (this._TcpStrictSpecified)
            {
                OutputObject.TcpStrict = this.TcpStrict;
            }
            if (this._DisplayNameSpecified)
            {
                OutputObject.DisplayName = this.DisplayName;
            }
            // An omitted SequenceNumber is not written as 0; the model keeps its constructed
            // value.
            if (this._SequenceNumberSpecified)
            {
                OutputObject.SequenceNumber = this.SequenceNumber;
            }
            if (this._ChildrenSpecified)
            {
                OutputObject.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                OutputObject.Tags = this.Tags;
            }
            if (this._CommentsSpecified)
            {
                OutputObject.Comments = this.Comments;
            }
            if (this._RedirectToSpecified)
            {
                OutputObject.RedirectTo = this.RedirectTo;
            }
            if (this._ResourceTypeSpecified)
            {
                OutputObject.ResourceType = this.ResourceType;
            }
            // The rule list is copied only as a whole when -Rules was bound; single rules are
            // never merged in.
            if (this._RulesSpecified)
            {
                OutputObject.Rules = this.Rules;
            }
            if (this._RevisionSpecified)
            {
                OutputObject.Revision = this.Revision;
            }
            if (this._ScopeSpecified)
            {
                OutputObject.Scope = this.Scope;
            }
            if (this._IdSpecified)
            {
                OutputObject.Id = this.Id;
            }
            if (this._SchedulerPathSpecified)
            {
                OutputObject.SchedulerPath = this.SchedulerPath;
            }

            // A null result counts as no errors, the same as an empty one.
            var ValidationResult = OutputObject.Validate();
            if (ValidationResult != null && ValidationResult.Any())
            {
                // All results are reported before the exception, each as an InvalidArgument error
                // with an empty error id and the result attached as its target.
                foreach (var result in ValidationResult)
                {
                    WriteError(new ErrorRecord(
                        new System.ArgumentException(result.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        result));
                }
                // Stops the command before WriteObject. The exception has no message, and the
                // details are only in the error records above.
                throw new System.ArgumentException();
            }

            // The single output of this call, written only after validation found nothing.
            WriteObject(OutputObject);
        }
    }
}
