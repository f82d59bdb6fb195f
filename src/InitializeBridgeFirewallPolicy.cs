/*
 * Builds a bridge firewall policy model from PowerShell parameters and writes it to the pipeline.
 * Each property setter records in a paired flag that the caller bound that parameter.
 * ProcessRecord copies only flagged values onto a fresh model, so an omitted bool or number is
 * left at the model's own default rather than being forced to false or 0. The model's Validate
 * result then decides the outcome: each failure is written as its own error record and the call
 * ends with an exception, otherwise the model object is emitted.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Every parameter is optional, so a call with no arguments still builds a model with nothing
    /// copied onto it; whether that empty model passes is decided solely by its Validate method.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "BridgeFirewallPolicy", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.BridgeFirewallPolicy))]
    public class InitializeBridgeFirewallPolicy : PSCmdlet
    {
        /// <summary>
        /// Pattern for every parameter below: the setter stores the value and raises the matching
        /// Specified flag. PowerShell calls the setter only for parameters the caller binds, so
        /// `-Stateful $false` (flag true, false is copied) differs from leaving the parameter out
        /// (flag false, nothing copied).
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Stateful
        {
            get
            {
                return _Stateful;
            }
            set
            {
                _Stateful = value;
                _StatefulSpecified = true;
            }
        }

        private bool _Stateful;
        /// <summary>
        /// Never cleared anywhere in this class, so once raised it stays raised for the life of
        /// this cmdlet instance.
        /// </summary>
        private bool _StatefulSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Category
        {
            get
            {
                return _Category;
            }
            set
            {
                _Category = value;
                _CategorySpecified = true;
            }
        }

        private string _Category;
        private bool _CategorySpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get
            {
                return _Self;
            }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public bool Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                _Locked = value;
                _LockedSpecified = true;
            }
        }

        private bool _Locked;
        private bool _LockedSpecified;

        [Parameter(Mandatory = false)]
        public bool TcpStrict
        {
            get
            {
                return _TcpStrict;
            }
            set
            {
                _TcpStrict = value;
                _TcpStrictSpecified = true;
            }
        }

        private bool _TcpStrict;
        private bool _TcpStrictSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// Declared as UInt32, so PowerShell's argument conversion rejects a negative value such as
        /// -1 before the setter runs; the model only ever receives 0 through 4294967295.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.UInt32 SequenceNumber
        {
            get
            {
                return _SequenceNumber;
            }
            set
            {
                _SequenceNumber = value;
                _SequenceNumberSpecified = true;
            }
        }

        private uint _SequenceNumber;
        private bool _SequenceNumberSpecified;

        /// <summary>
        /// Passing `-Children $null` or an empty list still raises the flag and assigns that value
        /// to the model, which differs from omitting the parameter.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get
            {
                return _Tags;
            }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public string Comments
        {
            get
            {
                return _Comments;
            }
            set
            {
                _Comments = value;
                _CommentsSpecified = true;
            }
        }

        private string _Comments;
        private bool _CommentsSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return _ResourceType;
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Rule> Rules
        {
            get
            {
                return _Rules;
            }
            set
            {
                _Rules = value;
                _RulesSpecified = true;
            }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Rule> _Rules;
        private bool _RulesSpecified;

        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public List<System.String> Scope
        {
            get
            {
                return _Scope;
            }
            set
            {
                _Scope = value;
                _ScopeSpecified = true;
            }
        }

        private List<string> _Scope;
        private bool _ScopeSpecified;

        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public System.String SchedulerPath
        {
            get
            {
                return _SchedulerPath;
            }
            set
            {
                _SchedulerPath = value;
                _SchedulerPathSpecified = true;
            }
        }

        private string _SchedulerPath;
        private bool _SchedulerPathSpecified;

        /// <summary>
        /// Runs once per input record; no parameter takes pipeline input, so every run sees the
        /// same bound values and builds and emits its own model from them.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BridgeFirewallPolicy");

            // A new model per run, so nothing carries over between runs; properties whose flags
            // stay false keep whatever the model's constructor gave them.
            EvteTo.Bindings.Nsx.Policy.Model.BridgeFirewallPolicy varInitializeBridgeFirewallPolicyResult = new EvteTo.Bindings.Nsx.Policy.Model.BridgeFirewallPolicy();
            // Each block is independent of the others. Adding a parameter means adding a property,
            // its two fields and one such block here; without the block the value is accepted at
            // binding but never reaches the model.
            if (_StatefulSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.Stateful = Stateful;
            }
            if (_DescriptionSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.Description = Description;
            }
            if (_CategorySpecified)
            {
                varInitializeBridgeFirewallPolicyResult.Category = Category;
            }
            if (_SelfSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.Self = Self;
            }
            if (_LockedSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.Locked = Locked;
            }
            if (_TcpStrictSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.TcpStrict = TcpStrict;
            }
            if (_DisplayNameSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.DisplayName = DisplayName;
            }
            if (_SequenceNumberSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.SequenceNumber = SequenceNumber;
            }
            if (_ChildrenSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.Children = Children;
            }
            if (_TagsSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.Tags = Tags;
            }
            if (_CommentsSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.Comments = Comments;
            }
            if (_ResourceTypeSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.ResourceType = ResourceType;
            }
            if (_RulesSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.Rules = Rules;
            }
            if (_RevisionSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.Revision = Revision;
            }
            if (_ScopeSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.Scope = Scope;
            }
            if (_IdSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.Id = Id;
            }
            if (_SchedulerPathSpecified)
            {
                varInitializeBridgeFirewallPolicyResult.SchedulerPath = SchedulerPath;
            }
            
            // Validation runs only after every flagged value is copied, so checks involving
            // several properties see final values. A null result is treated like an empty one:
            // both mean success.
            IEnumerable<IValidationResult> allValiations = varInitializeBridgeFirewallPolicyResult.Validate();

            if (allValiations != null && allValiations.Any())
            {
                // Each failed result becomes its own non-terminating error record carrying the
                // result as target object, so three failures give the caller three errors, each
                // with its own message, before the exception below.
                foreach (IValidationResult failedValidationResult in allValiations)
                {
                    WriteError(new ErrorRecord(
                        new ArgumentException(failedValidationResult.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        failedValidationResult));
                }

                // The bare ArgumentException ends the run as a terminating error and skips
                // WriteObject, so no failing model reaches the pipeline; the specific reasons
                // exist only in the error records written above.
                throw new System.ArgumentException();
            }

            // Reached only when validation reported nothing; exactly one model is written per run.
            WriteObject(varInitializeBridgeFirewallPolicyResult);
        }
    }
}
