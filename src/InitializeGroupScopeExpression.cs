/*
 * Backs the Initialize-GroupScopeExpression cmdlet, which builds a GroupScopeExpression model
 * object from its parameters and writes it to the pipeline. Each parameter setter stores the value
 * and raises a matching Specified flag. ProcessRecord later copies only the flagged values onto a
 * new model, so an omitted parameter leaves the model's own default in place. The model's Validate
 * result decides the outcome: any validation messages become error records followed by a thrown
 * ArgumentException, and otherwise the single object is emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Generated for operation initialize of type GroupScopeExpression.
    [System.Management.Automation.CmdletAttribute("Initialize", "GroupScopeExpression", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(typeof(EvteTo.Bindings.Nsx.Policy.Model.GroupScopeExpression))]
    public class InitializeGroupScopeExpression : System.Management.Automation.PSCmdlet
    {
        /// <summary>
        /// Each backing field is paired with a Specified flag that only the property setter sets.
        /// This lets ProcessRecord tell an omitted parameter from one explicitly given a
        /// default-looking value such as null, 0 or the enum's zero value.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _ScopePath;
        private bool _ScopePathSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// ScopeType is mandatory, so a normal PowerShell invocation demands a value at binding
        /// time and _ScopeTypeSpecified is already true when ProcessRecord runs.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.GroupScopeExpression.ScopeTypeEnum _ScopeType;
        private bool _ScopeTypeSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision is a value type, so an explicit -Revision 0 and an omitted parameter both read
        /// as 0 here; only _RevisionSpecified decides whether that 0 is copied onto the model.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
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

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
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

        /// <summary>
        /// By default PowerShell rejects a null or empty string for a mandatory parameter, so a
        /// normal invocation reaches ProcessRecord with a non-empty ScopePath.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
            public string ScopePath
        {
            get
            {
                return _ScopePath;
            }

            set
            {
                _ScopePath = value;
                _ScopePathSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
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

        /// <summary>
        /// The caller's list is passed to the model setter as given. Binding an explicit $null
        /// still runs this setter, sets the flag, and so copies null onto the model.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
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

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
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

        [System.Management.Automation.ParameterAttribute(Mandatory = true)]
            public EvteTo.Bindings.Nsx.Policy.Model.GroupScopeExpression.ScopeTypeEnum ScopeType
        {
            get
            {
                return _ScopeType;
            }

            set
            {
                _ScopeType = value;
                _ScopeTypeSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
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

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public int Revision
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

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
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

        /// <summary>
        /// Builds a new model on each call. The Specified flags are never cleared, so every call in
        /// the same invocation copies the same bound parameters again.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GroupScopeExpression");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.GroupScopeExpression();
            // Each copy is guarded by its own flag; a property left unset keeps whatever value the
            // model's constructor gives it.
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_ScopePathSpecified)
            {
                result.ScopePath = ScopePath;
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
            if (_ScopeTypeSpecified)
            {
                result.ScopeType = ScopeType;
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
            // Validate runs on the filled model rather than on the raw parameters. A null return
            // is treated the same as an empty one and counts as success.
            var __results = result.Validate();
            if (__results != null && System.Linq.Enumerable.Any(__results))
            {
                foreach (var __result in __results)
                {
                    // Each message becomes its own error record with an empty error id, the
                    // InvalidArgument category and the validation item as the target object. This
                    // lets a caller see every failure, not just the first.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(__result.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, __result));
                }
                // Throwing after the errors are reported ends the cmdlet before WriteObject, so an
                // object that failed validation is never emitted. The exception itself has no
                // message; the details are in the records written above.
                throw new System.ArgumentException();
            }

            // This is reached only when validation reported nothing, and it emits exactly one
            // object per ProcessRecord call.
            WriteObject(result);
        }
    }
}
